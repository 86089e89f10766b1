/*
 * Holds two string language codes and three integer indexes from 0 to 2; nothing in the class
 * links the codes to the indexes.
 */
namespace Quanovex.Common.Consts
{
    /// <summary>
    /// Languages
    /// </summary>
    public class LangConst
    {
        public const string CHINESE = "L001";
        public const string ENGLISH = "L002";
        
        public const int isCH = 0;
        public const int isTH = 1;
        public const int isEN = 2;
    }
}
