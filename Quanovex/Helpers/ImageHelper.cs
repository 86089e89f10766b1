/*
 * Loads a picture from the Images folder by file name, returning null when the name is empty or
 * the file isn't there.
 */
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;


namespace Quanovex.Helpers
{
    public class ImageHelper
    {
        private static string CurrentAssemblyName= Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);//取得执行文件的路径
        private static System.Reflection.Assembly CurrentAssembly = System.Reflection.Assembly.GetExecutingAssembly(); 
        /// <summary>
        /// 通过外部图片生成 Image 类型
        /// </summary>
        /// <param name="name">文件名</param>
        /// <returns></returns>
        public static Image GetImageFromFile(string name)
        {
            Image image = null;
            if (!string.IsNullOrEmpty(name))
            {
                StringBuilder strExeFilePath = new StringBuilder();
                // The path is relative, so it resolves against the process's current directory.
                strExeFilePath.Append("Images/" + name);
                if (File.Exists(strExeFilePath.ToString())) 
                { 
                    // Image.FromFile keeps the file open until the image is disposed.
                    return Image.FromFile(strExeFilePath.ToString()); 
                }            } 
                return image;
        }
    }
}
