using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Quanovex.DB;
using Quanovex.Helpers;
using UsbHID;
using Xunit;

namespace Quanovex.Tests
{
    /// <summary>
    /// Saving the parameters to a .PAR file and uploading one to the device ("save", "open").
    /// </summary>
    public class ParFileTests
    {
        /// <summary>
        /// Opens a file through the "open" menu, answering Mono's file dialog (a Form) with its own controls.
        /// </summary>
        static void Open(string path)
        {
            App.Answer<Form>(f =>
            {
                if (!f.GetType().FullName.StartsWith("System.Windows.Forms"))
                    return;
                f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.AcceptButton.PerformClick();
            }, () => App.Menu("open"));
        }

        [Fact]
        public void OpenUploadsTheSavedFileAndRefusesAnotherModel()
        {
            App.Online();
            string path = Path.GetTempFileName() + ".PAR", other = path + ".PAR";
            DataPool.SavePath = path;
            App.Message(DialogResult.OK, () => App.Menu("save"));
            var map = (Dictionary<ushort, ushort>)ObjHelper.DeserializeBinary(File.ReadAllBytes(path));
            ushort delay = ParamsHelper.GetAddress("Out1", "Delay", null), saved = map[delay];
            map[0] = 0x5858;
            File.WriteAllBytes(other, ObjHelper.SerializeObject(map));
            Dsp.Mem[delay] = 777;
            Dsp.Mem[0x1003] = 0;
            Open(other);
            Assert.False(App.Field<bool>("_isLoad"));
            Open(path);
            Assert.True(App.WaitFor(() => Dsp.Mem[0x1003] == 0xff, 20000));
            Assert.Equal(saved, Dsp.Mem[delay]);
            // A file of fewer than ten registers is sent too.
            map = (Dictionary<ushort, ushort>)ObjHelper.DeserializeBinary(File.ReadAllBytes(path));
            File.WriteAllBytes(other, ObjHelper.SerializeObject(map.Where(p => p.Key < 3 || p.Key == delay).ToDictionary(p => p.Key, p => p.Value)));
            Dsp.Mem[delay] = 777;
            Dsp.Mem[0x1003] = 0;
            Open(other);
            Assert.True(App.WaitFor(() => Dsp.Mem[0x1003] == 0xff, 20000));
            // A save that fails shows no "Saved" tip, and a file of another type is not read.
            DataPool.SavePath = Path.Combine(path + ".missing", "x.PAR");
            Assert.Equal(0, App.Message(DialogResult.OK, () => App.Menu("save")));
            Assert.Throws<SerializationException>(() => ObjHelper.DeserializeBinary(ObjHelper.SerializeObject(new List<int> { 1 })));
            DataPool.SavePath = null;
            Assert.Equal(saved, Dsp.Mem[delay]);
        }
    }
}
