/*
 * Static helpers that turn objects into bytes or XML text and back, export a DataSet to a
 * user-chosen XML file, load a file into memory and read a number from a control's Tag. The
 * converters come in pairs: RawSerialize and RawDeserialize copy an object's marshaled memory
 * layout, and the Binary, Object and Dic pairs run BinaryFormatter over a MemoryStream. Of the
 * binary readers, only DeserializeBinary restricts the types it will build, through the nested
 * binder. No state is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Quanovex.Helpers
{
    /// <summary>
    /// 通过序列化和反序列化处理对象帮助类
    /// </summary>
    public class ObjHelper
    {
        /// <summary>
        /// Lets a parameter file name only the types a Dictionary&lt;ushort, ushort&gt; is saved as.
        /// </summary>
        private class ParBinder : SerializationBinder
        {
            /// <summary>
            /// The formatter calls this for each type named in the stream. Only the dictionary, its
            /// key/value pair and pair array, and the default ushort comparer are returned; any
            /// other name throws SerializationException carrying that type name, which stops the
            /// whole read.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // A name that cannot be resolved gives null here, which matches none of the
                // allowed types and so also throws.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == typeof(Dictionary<ushort, ushort>) || type == typeof(KeyValuePair<ushort, ushort>) || type == typeof(KeyValuePair<ushort, ushort>[]) || type == EqualityComparer<ushort>.Default.GetType())
                {
                    return type;
                }
                throw new SerializationException(typeName);
            }
        }

        public static byte[] RawSerialize(object anything)
        {
            // Marshal.SizeOf takes the unmanaged size of the object's marshaled layout, so the
            // argument must be a boxed struct or a class with a defined layout, or the call
            // throws.
            int rawsize = Marshal.SizeOf(anything);
            IntPtr buffer = Marshal.AllocHGlobal(rawsize);
            // false tells the marshaler not to free old contents first, because the freshly
            // allocated block holds nothing to release.
            Marshal.StructureToPtr(anything, buffer, false);
            byte[] rawDatas = new byte[rawsize];
            Marshal.Copy(buffer, rawDatas, 0, rawsize);
            Marshal.FreeHGlobal(buffer);
            return rawDatas;
        } 

        public static object RawDeserialize(byte[] rawdatas, object obj)
         {
            int rawsize = Marshal.SizeOf(obj);
            // A short array gives null instead of a partial object, while extra trailing bytes are
            // ignored; with an 8-byte layout, a 10-byte array fills the object from its first 8
            // bytes.
            if (rawsize > rawdatas.Length)
                return null;
            IntPtr buffer = Marshal.AllocHGlobal(rawsize);
            Marshal.Copy(rawdatas, 0, buffer, rawsize);
            // This overload fills the passed object in place, which works only for a reference
            // type, so obj must be a class instance with sequential or explicit layout, and that
            // same instance is returned.
            Marshal.PtrToStructure(buffer, obj);
            Marshal.FreeHGlobal(buffer);
            return obj;
         }

        public static byte[] SerializeBinary(object request)
        {
            BinaryFormatter serializer = new BinaryFormatter();
            System.IO.MemoryStream memStream = new System.IO.MemoryStream();
            serializer.Serialize(memStream, request);
            //序列化,输出到流
            return memStream.GetBuffer();
        }
     
         public static object DeserializeBinary(byte[] buf)
         {
             System.IO.MemoryStream memStream = new System.IO.MemoryStream(buf);
             //把Buffer中的信息填入数据流中
             memStream.Position = 0; //设置数据流的开始位置
             BinaryFormatter serializer = new BinaryFormatter();
             // The binder limits the result to a Dictionary<ushort, ushort> graph, so a buffer
             // from SerializeBinary holding any other type fails here with SerializationException.
             serializer.Binder = new ParBinder();
             object newobj;
             newobj = serializer.Deserialize(memStream);
             memStream.Close();
             return newobj;
         }
         
         /// <summary>
         /// 序列化目标对象
         /// </summary>
         /// <param name="obj">目标对象</param>
         /// <returns></returns>
         public static byte[] SerializeObject(object obj)
         {
             // A null object gives a null array, matching DeserializeObject, which hands null back
             // for a null array.
             if (obj == null)
                 return null;
             MemoryStream memstream = new MemoryStream();
             BinaryFormatter formatter = new BinaryFormatter();
             formatter.Serialize(memstream, obj);
             memstream.Position = 0;
             byte[] bytes = memstream.GetBuffer();
             memstream.Read(bytes, 0, bytes.Length);
             memstream.Close();
             return bytes;
         }

         /// <summary>
         /// 反序列化目标对象
         /// </summary>
         /// <param name="bytes">Byte数组</param>
         /// <returns>反序列化后的目标对象</returns>
         public static object DeserializeObject(byte[] bytes)
         {
             object obj = null;
             if (bytes == null)
                 return obj;
             MemoryStream memstream = new MemoryStream(bytes);
             memstream.Position = 0;
             BinaryFormatter formatter = new BinaryFormatter();
             obj = formatter.Deserialize(memstream);
             memstream.Close();
             return obj;
         }

         /// <summary>
         /// 序列化字典对象
         /// </summary>
         /// <param name="dic">字典对象</param>
         /// <returns></returns>
         public static byte[] SerializeDic(Dictionary<string, object> dic)
         {
             // An empty dictionary gives null rather than bytes, so DeserializeDic returns null,
             // not an empty dictionary, for it; a null dic throws on Count.
             if (dic.Count == 0)
                 return null;
             MemoryStream memstream=new MemoryStream();
             BinaryFormatter formatter=new BinaryFormatter();
             formatter.Serialize(memstream, dic);
             memstream.Position = 0;
             // The array is sized from the stream's Length, so it holds exactly the serialized
             // bytes.
             byte[] bytes = new byte[memstream.Length];
             memstream.Read(bytes, 0, bytes.Length);

             return bytes;
         }

         /// <summary>
         /// 反序列化成字典对象
         /// </summary>
         /// <param name="bytes">字节数组</param>
         /// <returns></returns>
         public static Dictionary<string,object> DeserializeDic(byte[] bytes)
         {
             Dictionary<string, object> dic=null;
             if(bytes==null)
                 return dic;
             MemoryStream memstream=new MemoryStream(bytes);
             memstream.Position=0;
             BinaryFormatter formatter=new BinaryFormatter();
             // The cast throws InvalidCastException if the bytes hold some other type.
             dic=(Dictionary<string, object>)formatter.Deserialize(memstream);
             return dic;
         }

         public static Stream TransforToXMLFormat(Object obj)
         {
             // The serializer is built from the runtime type, so the type needs a public
             // parameterless constructor to be XML serializable.
             XmlSerializer xs = new XmlSerializer(obj.GetType());
             MemoryStream ms = new MemoryStream();
             xs.Serialize(ms, obj);
             // After writing, the stream's position sits at its end, so a caller must seek back to
             // 0 before reading it.
             return ms;
         }

        /// <summary>
        /// XMLSerialize 序列话 XML
        /// </summary>
        /// <param name="o"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
         public static  string XmlSerialize(object o, System.Text.Encoding encoding)
         {
             if (o == null)
             {
                 throw new ArgumentNullException("o");
             }
             if (encoding == null)
             {
                 throw new ArgumentNullException("encoding");
             }
             XmlSerializer xmlser = new XmlSerializer(o.GetType());
             using (MemoryStream ms = new MemoryStream())
             {
                 // Leaving this inner using disposes the writer, flushing all XML into ms before
                 // ToArray reads it; ToArray still works after the writer has closed the stream.
                 using (System.Xml.XmlTextWriter tx = new System.Xml.XmlTextWriter(ms, encoding))
                 {
                     // Indented output puts each element on its own line.
                     tx.Formatting = System.Xml.Formatting.Indented;
                     xmlser.Serialize(tx, o);
                 }
                 return encoding.GetString(ms.ToArray());
             }
         }
       
         /// <summary>
         /// 读取文件
         /// </summary>
         /// <param name="path">文件路径</param>
         /// <returns>MemoryStream</returns>
         public static MemoryStream ReadFile(string path)
         {
             // Only the empty string returns null; a null path or a missing file makes the
             // FileStream constructor throw.
             if (path == "")
             {
                 return null;
             }
             FileStream fstream = new FileStream(path, FileMode.Open);
             byte[] bytes = new byte[fstream.Length];
             // The whole file is loaded into one array, and the returned stream starts at position
             // 0 over those bytes.
             fstream.Read(bytes, 0, bytes.Length);
             fstream.Close();
             return new MemoryStream(bytes);
         }

         /// <summary>
         /// 将Xml数据写入Xml文件
         /// </summary>
         /// <param name="ds">数据集</param>
         /// <returns>是否写入成功</returns>
         public static bool WriteXml(DataSet ds)
         {
                
             if (ds == null)
             {
                 return false;
             }
             // The dialog blocks until the user picks a file or cancels.
             SaveFileDialog saveFileDialog = new SaveFileDialog();
             saveFileDialog.Filter = "Xml文件(*.xml)|*.xml";
             saveFileDialog.ShowDialog();
             // Canceling leaves FileName empty, so nothing is written.
             if (saveFileDialog.FileName == "")
             {
                 return false;
             }
             string path = saveFileDialog.FileName;

             try
             {
                 if (ds == null)
                 { 
                     return false;
                 }
                 // FileMode.Create overwrites an existing file of that name.
                 FileStream fs = new FileStream(path, FileMode.Create);

                 // The file is written in the gb2312 encoding, which the XML declaration written
                 // below also names.
                 XmlTextWriter writer = new XmlTextWriter(fs, Encoding.GetEncoding("gb2312"));

                 writer.Formatting = Formatting.Indented;
                 writer.Indentation = 6;
                 // The XML declaration goes first, before the DataSet's schema-less data written
                 // by ds.WriteXml.
                 writer.WriteStartDocument();
                 ds.WriteXml(writer);
                 writer.Close();
                 fs.Close();
                 return true;
             }
             catch (Exception e)
             {
                 // Any failure in opening or writing is shown to the user in a message box and
                 // reported as false.
                 MessageBox.Show(e.ToString());
                 return false;

             }

         }



         /// <summary>
         /// 获取Link ID序号Tag：SX:Y SX为链类型 Y为第几路 0-15
         /// </summary>
         /// <param name="btn">Button按键</param>
         /// <returns></returns>
         public static int GetLinkIndex(Control btn)
         {
             // The Tag is split on '|' and needs at least two parts; with fewer the index is 0,
             // and a null Tag throws.
             string[] strArr = btn.Tag.ToString().Split('|');
             if (strArr == null || strArr.Length <2)
                 return 0;
             // The last character of the first part is parsed as a digit and halved with integer
             // division: for a Tag of "S5|1", "S5" gives 5 and 5 / 2 = 2, while "S4|1" also gives
             // 2; a non-digit last character throws FormatException.
             return Convert.ToInt16(strArr[0].Substring(strArr[0].Length-1)) / 2; ;
         }
    }
}
