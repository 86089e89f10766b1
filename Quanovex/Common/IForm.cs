/*
 * Declares what a form provides: refreshing, parameter setup, a language switch, a track line
 * colour and resizing.
 */
using System.Drawing;

namespace Quanovex.Common
{
    /// <summary>
    /// Form Interface
    /// </summary>
    public interface IForm
    {
        void RefreshForm();
        void InitParam();
        void SetLanguage();
        void SetTrackLineColor(Color color);
        void SetSize(int w, int h);
    }
}
