/*
 * Supplies the font families used for Chinese and English text, cached per language after the
 * first lookup. Each family is taken from the installed fonts by exact name, or else from a font
 * file in the Font folder under the application's start path. Load failures produce a warning box
 * and a null family, which callers treat as "keep the existing font". Also maps the thread culture
 * to a language constant.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.IO;

namespace Quanovex.Helpers
{
    /// <summary>
    /// 字体帮助类
    /// </summary>
    public class FontHelper
    {
        /// <summary>
        /// Cached families, plus flags recording that a lookup already ran, so a failed load is
        /// neither retried nor warned about again.
        /// </summary>
        static FontFamily cnFont;
        static bool cnFontLoaded;
        static FontFamily enFont;
        static bool enFontLoaded;
        /// <summary>
        /// 获得字体
        /// </summary>
        /// <param name="isChinese">是否是中文环境</param>
        /// <returns></returns>
        public static FontFamily GetFont(bool isChinese)
        {
            if(isChinese)
            {
                // Both the null check and the flag are needed: a failed load leaves the family
                // null but sets the flag.
                if (cnFont == null && !cnFontLoaded)
                {
                    cnFont = GetFonts(true);
                    cnFontLoaded = true;
                }
                return cnFont;
            }
            else
            {
                if (enFont == null && !enFontLoaded)
                {
                    enFont = GetFonts(false);
                    enFontLoaded = true;
                }
                return enFont;
            }
        }

        static FontFamily GetFonts(bool isChinese)
        {
            // Font files are resolved against the startup folder, not the current directory.
            string path = Application.StartupPath;
            FontFamily font = null;
            try
            {
                if (isChinese)
                {
                    // Installed fonts are searched by exact family name first; the bundled file is
                    // read only when no match is found.
                    InstalledFontCollection fonts = new InstalledFontCollection();
                    foreach (FontFamily ff in fonts.Families)
                    {
                        if (ff.Name.Equals("微软雅黑"))
                        {
                            font = ff;
                            break;
                        }
                    }
                    if (font == null)
                    {
                        PrivateFontCollection pfc = new PrivateFontCollection();
                        String filename = path + "\\Font\\msyh.ttf";
                        // A missing file is raised as an exception so the catch below shows the
                        // warning and returns null.
                        if (!File.Exists(filename))
                        {
                            throw new Exception("File doesn't exist");
                        }
                        FileInfo fi = new FileInfo(filename);
                        pfc.AddFontFile(fi.FullName);
                        // libgdiplus (Mono) cannot measure a family of a private collection; the same family by name can.
                        font = Type.GetType("Mono.Runtime") != null ? new FontFamily(pfc.Families[0].Name) : pfc.Families[0];
                    }
                }
                else
                {
                    InstalledFontCollection fonts = new InstalledFontCollection();
                    foreach (FontFamily ff in fonts.Families)
                    {
                        if (ff.Name.Equals("Verdana"))
                        {
                            font = ff;
                            break;
                        }
                    }
                    if (font == null)
                    {
                        PrivateFontCollection pfc = new PrivateFontCollection();
                        String filename =  path + "\\Font\\Prosto.ttf";
                        if (!File.Exists(filename))
                        {
                            throw new Exception("File doesn't exist");
                        }
                        FileInfo fi = new FileInfo(filename);
                        pfc.AddFontFile(fi.FullName);
                        // libgdiplus (Mono) cannot measure a family of a private collection; the same family by name can.
                        font = Type.GetType("Mono.Runtime") != null ? new FontFamily(pfc.Families[0].Name) : pfc.Families[0];
                    }
                }

            }
            catch
            {
                // Any failure in loading ends here; the method returns null and callers keep their
                // own fonts.
                MessageBox.Show("字体不存在或加载失败\n程序将以默认字体显示","警告",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
            return font;
        }

        /// <summary>
        /// Not cached: each call loads the file into a new collection and throws when the file is
        /// absent.
        /// </summary>
        public static FontFamily GetArial()
        {
            string path = Application.StartupPath;
            PrivateFontCollection pfc = new PrivateFontCollection();
            String filename = path + "\\Font\\arial.ttf";
            if (!File.Exists(filename))
            {
                throw new Exception("File doesn't exist");
            }
            FileInfo fi = new FileInfo(filename);
            pfc.AddFontFile(fi.FullName);
            return pfc.Families[0];
        }

        /// <summary>
        /// 返回字体
        /// </summary>
        /// <param name="font">原始字体</param>
        /// <param name="isChinese">是否为中文</param>
        /// <returns></returns>
        public static Font GetFont(Font font, bool isChinese)
        {
            // Returns the given font unchanged when no family could be loaded.
            FontFamily family = GetFont(isChinese);
            if(family==null)
                return font;
            float size = font.Size;
            // Keeps only the size; the new font uses the default regular style.
            return new Font(family,size);
        }

        /// <summary>
        /// 返回字体
        /// </summary>
        /// <param name="src">原始字体</param>
        /// <param name="tgt">目标字体</param>
        /// <returns></returns>
        public static Font GetFont(Font src, Font tgt)
        {
            float size = src.Size;
            // Takes the family from tgt and the size from src, in the default style.
            return new Font(tgt.FontFamily,size);
        }

        /// <summary>
        /// 操作系统版本
        /// </summary>
        /// <returns>0 简体 1 繁体 2 英文</returns>
        public static int OperaSystemVersion()
        {
            // Names are compared exactly, so any culture other than zh-CN or zh-TW counts as
            // English.
            string culturename = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            if (culturename == "zh-CN")
                return Common.Consts.LangConst.isCH;
            else if (culturename == "zh-TW")
                return Common.Consts.LangConst.isTH;
            else
                return Common.Consts.LangConst.isEN;
        }
    }
}
