/*
 * Loads icons from the assembly's embedded resources on demand. The ResourceManager is created on
 * first access and reused after that.
 */
using System.Drawing;
using System.Resources;

namespace Quanovex.Properties
{
    /// <summary>
    /// 资源 (Resources.resx): the window icons.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new ResourceManager("Quanovex.Properties.Resources", typeof(Resources).Assembly)); }
        }

        /// <summary>
        /// Returns null if the entry is missing, and the cast throws if the entry is not an Icon.
        /// </summary>
        internal static Icon quanovex { get { return (Icon)ResourceManager.GetObject("quanovex"); } }

        internal static Icon velberex_desktop { get { return (Icon)ResourceManager.GetObject("velberex_desktop"); } }

        internal static Icon audio { get { return (Icon)ResourceManager.GetObject("audio"); } }
    }
}
