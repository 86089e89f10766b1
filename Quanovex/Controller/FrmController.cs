/*
 * Coordinates the application's forms. It keeps a registry of forms keyed by their Name and embeds
 * non-main forms into a host panel. It broadcasts language, init, refresh and track-line-color
 * calls to every registered form that implements IForm. Other methods look up a specific form by
 * name and cast it, so that form must already be registered, or the call on the null result
 * throws. The controller also owns one progress window, reads and writes .PAR parameter files as
 * serialized ushort-to-ushort maps after matching a model code against the device key, and shows
 * modal message dialogs chosen by text number.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Quanovex.DB;
using Quanovex.Common;
using Quanovex.Helpers;
using Quanovex.Views;
using Quanovex.Views.PopupViews;

using DataBase;

namespace Quanovex.Controller
{
	public class FrmController
	{
		/// <summary>
		/// Registry keyed by Form.Name; the first form added under a name stays, and later AddForm
		/// calls with the same name are ignored.
		/// </summary>
		private Dictionary<string, Form> _forms = new Dictionary<string, Form>();

		private FrmProcess _fp = null;

		#region 构造函数
		/// <summary>
		/// Lazily created shared instance; FreeController drops it so the next GetInstance call
		/// builds a controller with an empty registry. The public constructor yields separate
		/// instances with their own registries.
		/// </summary>
		private static FrmController _instance = null;

		public FrmController() { }

		public static FrmController GetInstance()
		{
			if (_instance == null)
			{
				_instance = new FrmController();
			}
			return _instance;
		}

		public void FreeController()
		{
			_instance = null;
		}
		#endregion

		#region 界面控制
		/// <summary>
		/// Main forms are only registered. Any other form replaces everything in the panel,
		/// becoming its only child, and is registered afterwards.
		/// </summary>
		public void AddForm(Panel panel, Form frm, bool isMain)
		{
			if (_forms.ContainsKey(frm.Name))
			{
				return;
			}
			if (!isMain)
			{
				panel.SuspendLayout();
				panel.Controls.Clear();

				frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
				// A Form must stop being top-level before Windows Forms allows it inside another
				// control's Controls collection.
				frm.TopLevel = false;
				frm.Dock = System.Windows.Forms.DockStyle.Fill;

				// Sizing happens before the form is added, so it first lays out at the panel's
				// current size.
				if (frm is IForm)
				{
					(frm as IForm).SetSize(panel.Width, panel.Height);
				}

				panel.Controls.Add(frm);

				frm.Show();

				panel.ResumeLayout(false);
			}
			_forms.Add(frm.Name, frm);
		}

		public Form FindForm(string frmName)
		{
			if (!_forms.ContainsKey(frmName))
			{
				return null;
			}
			return _forms[frmName];
		}

		public void SetLanguage()
		{
			foreach (Form fm in _forms.Values)
			{
				if (fm is IForm)
				{
					(fm as IForm).SetLanguage();
				}
			}
		}

		/// <summary>
		/// 初始化界面参数
		/// </summary>
		public void InitForms()
		{
			// FrmIO is initialized first and skipped in the loop, so it runs exactly once and
			// ahead of every other IForm.
			FrmIO frmIO = (FrmIO)this.FindForm("FrmIO");
			frmIO.InitParam();

			foreach (Form fm in _forms.Values)
			{
				if (fm is IForm && !fm.Name.Equals(frmIO.Name))
				{
					(fm as IForm).InitParam();
				}
			}
		}
		/// <summary>
		/// Stops at the first form whose name matches; an unregistered name does nothing.
		/// </summary>
		public void InitForms(string frmName)
		{
			foreach (Form fm in _forms.Values)
			{
				if ((fm is IForm) && fm.Name.Equals(frmName))
				{
					(fm as IForm).InitParam();
					return;
				}
			}
		}

		public void RefreshForms()
		{
			foreach (Form fm in _forms.Values)
			{
				if (fm is IForm)
				{
					(fm as IForm).RefreshForm();
				}
			}
		}
		/// <summary>
		/// As with InitForms(string), only the named form refreshes, and an unknown name is a
		/// no-op.
		/// </summary>
		public void RefreshForms(string frmName)
		{
			foreach (Form fm in _forms.Values)
			{
				if ((fm is IForm) && fm.Name.Equals(frmName))
				{
					(fm as IForm).RefreshForm();
					return;
				}
			}
		}

		public void RefreshTrackLineColor(Color color)
		{
			foreach (Form fm in _forms.Values)
			{
				if (fm is IForm)
				{
					(fm as IForm).SetTrackLineColor(color);
				}
			}
		}

		public void RefreshOutMode()
		{
			FrmIO frmIO = (FrmIO)this.FindForm("FrmIO");
			frmIO.RefreshOutMode();
		}
		#endregion

		#region 界面事件
		/// <summary>
		/// 启用或关闭处理器心跳
		/// </summary>
		/// <param name="isEnable"></param>
		public void EnableHeartBeat(bool isEnable)
		{
			FrmMain frm = (FrmMain)FindForm("FrmMain");
			frm.EnableHeartBeat(isEnable);
		}

		/// <summary>
		/// 执行link
		/// </summary>
		public void SetLink(string frmName)
		{
			// Any name other than "FrmIO" is sent to FrmGain.
			if (frmName.Equals("FrmIO"))
			{
				FrmIO frm = (FrmIO)FindForm("FrmIO");
				frm.SetLinkState();
			}
			else
			{
				FrmGain frm = (FrmGain)FindForm("FrmGain");
				frm.SetLinkState();
			}
		}

		/// <summary>
		/// 取消link
		/// </summary>
		public void ClearLink()
		{
			// All four forms must be registered; FrmIO and FrmEQ use ClearLink while FrmGain and
			// FrmDelay use ClearLinkState.
			FrmIO frmIO = (FrmIO)FindForm("FrmIO");	
			FrmEQ frmEQ = (FrmEQ)FindForm("FrmEQ");		
			FrmGain frmGain = (FrmGain)FindForm("FrmGain");			
			FrmDelay frmDelay = (FrmDelay)FindForm("FrmDelay");
			
			frmIO.ClearLink();			
			frmEQ.ClearLink();
			frmGain.ClearLinkState();
			frmDelay.ClearLinkState();
		}

		/// <summary>
		/// 切换主输入类型
		/// </summary>
		/// <param name="type"></param>
		public void SwitchInputType(int type)
		{
			FrmIO frmIO = (FrmIO)FindForm("FrmIO");			
			frmIO.SwitchMainInput(type);
		}

		/// <summary>
		/// CH控制是否可用
		/// </summary>
		/// <param name="isEnable"></param>
		public void EnableCH(bool isEnable)
		{
			FrmFilter frm = (FrmFilter)FindForm("FrmFilter");
			frm.EnableCH(isEnable);
		}

		/// <summary>
		/// CH选框选择状态
		/// </summary>
		/// <param name="isChecked"></param>
		public void CheckedCH(bool isChecked)
		{
			FrmFilter frm = (FrmFilter)FindForm("FrmFilter");
			frm.CheckedCH(isChecked);
		}

		public void Set2CH(bool is2CH)
		{
			FrmFilter frm = (FrmFilter)FindForm("FrmFilter");
			frm.Set2CH(is2CH);
		}

		/// <summary>
		/// 设置滤波器参数
		/// </summary>
		/// <param name="isHpf"></param>
		/// <param name="Fc"></param>
		public void SetHLPFilterFc(bool isHpf, int Fc)
		{
			FrmFilter frm = (FrmFilter)FindForm("FrmFilter");
			frm.SetFilterFc(isHpf, Fc);
		}

		/// <summary>
		/// 将当前通道的PEQ、HLPF复制到左右配对通道
		/// </summary>
		/// <param name="type"></param>
		public void CloneEQChannel(int type, int index)
		{
			// Reads only the last character of the current channel name as the index, and throws
			// FormatException if it isn't a digit. Even indexes pair with the next one and odd
			// with the previous: "Out4" gives 4 → 5 → "Out5", "Out3" gives 3 → 2 → "Out2".
			int iChIndex = Convert.ToInt16(DataPool.Channel.Substring(DataPool.Channel.Length - 1));
			int iLrIndex = (iChIndex % 2 == 0) ? (iChIndex + 1) : (iChIndex - 1);
			string LrChName = "Out" + iLrIndex;

			// Type 0 copies the single PEQ band at index, 1 and 2 call LRCopyHLPF with true and
			// false, 3 calls LRCopyPEQ without an index, and any other type copies nothing.
			switch (type)
			{
				case 0:
					ParamsHelper.LRCopyPEQ(DataPool.Channel, LrChName, index);
					break;
				case 1:
					ParamsHelper.LRCopyHLPF(DataPool.Channel, LrChName, true);
					break;
				case 2:
					ParamsHelper.LRCopyHLPF(DataPool.Channel, LrChName, false);
					break;
				case 3:
					ParamsHelper.LRCopyPEQ(DataPool.Channel, LrChName);
					break;
			}
		}

		/// <summary>
		/// 切换HLPF Type按键
		/// </summary>
		/// <param name="isH"></param>
		public void SetEQHLPFilter(bool isH)
		{
			FrmEQ frm = (FrmEQ)FindForm("FrmEQ");
			frm.SetHLPFilter(isH);
		}

		public void SetEQHLPFilterFc(bool isH)
		{
			FrmEQ frm = (FrmEQ)FindForm("FrmEQ");
			frm.SetHLPFilterFc(isH);
		}

		/// <summary>
		/// 执行link
		/// </summary>
		public void SetLink(int index, bool isLink)
		{
			FrmEQ frm = (FrmEQ)FindForm("FrmEQ");
			frm.SetLinks(index, isLink);
		}
		#endregion

		#region 导入导出界面
		/// <summary>
		/// Reuses the current progress window if one exists and switches it to bar style before
		/// showing it on top.
		/// </summary>
		public void ShowProgressBar()
		{
			if (_fp == null)
			{
				_fp = new FrmProcess();
			}
			_fp.ProStyle = FrmProcess.Style.ProcessBar;
			_fp.Show();
			_fp.BringToFront();
		}

		/// <summary>
		/// Maximum and value updates are silently dropped while no progress window is open.
		/// </summary>
		public void SetProgressMaxValue(int v)
		{
			if (_fp == null)
			{
				return;
			}
			_fp.Maximum = v;
		}
		public void SetProgressValue(int v)
		{
			if (_fp == null)
			{
				return;
			}
			_fp.BarValue = v;
		}

		public void HideProgressBar()
		{
			if (_fp == null)
			{
				return;
			}
			// Clearing the field after Close makes the next ShowProgressBar build a new window
			// instead of reusing the closed one.
			_fp.Close();
			_fp = null;
		}
		#endregion

		#region 硬件存/取
		public void HardSave(int no)
		{
			FrmMain frm = (FrmMain)FindForm("FrmMain");
			frm.HardSave(no);
		}
		public void HardLoad(int no)
		{
			FrmMain frm = (FrmMain)FindForm("FrmMain");
			frm.HardLoad(no);
		}
		#endregion

		#region 文件操作
		/// <summary>
		/// Returns null when the dialog is cancelled or the file's model code doesn't match the
		/// connected device.
		/// </summary>
		public Dictionary<ushort, ushort> OpenFile()
		{
			string path = null;

			OpenFileDialog dlg = new OpenFileDialog();
			dlg.InitialDirectory = Application.StartupPath + "\\PcParameters";
			dlg.Filter = "PAR files(*.PAR)|*.PAR";
			dlg.RestoreDirectory = true;
			dlg.FilterIndex = 1;

			if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				path = dlg.FileName;
			}
			else
			{
				return null;
			}

			using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
			{
				// The save path is recorded before the device check, so it changes even when the
				// file is then rejected.
				DataPool.SavePath = path;
				byte[] serializeObj = new byte[fs.Length];
				fs.Read(serializeObj, 0, (int)fs.Length);
				fs.Close();

				// A payload that isn't this dictionary type makes the cast throw; a null result
				// fails CheckDeviceKey.
				Dictionary<ushort, ushort> map = (Dictionary<ushort, ushort>)ObjHelper.DeserializeBinary(serializeObj);
				if (!CheckDeviceKey(map))
				{
					return null;
				}
				return map;
			}
		}

		/// <summary>
		/// Works only while online. It reuses the last opened or saved path and prompts only when
		/// none is recorded; a cancelled prompt returns false.
		/// </summary>
		public bool SaveFile()
		{
			if (!DataPool.Online)
			{
				return false;
			}
			string path = DataPool.SavePath;
			if (DataPool.SavePath == null)
			{
				path = GetSavePath(true);
			}
			if (path == null)
			{
				return false;
			}
			return Save(path);
		}

		/// <summary>
		/// Always prompts for a path, even if one is already recorded.
		/// </summary>
		public bool SaveAsFile()
		{
			if (!DataPool.Online)
			{
				return false;
			}
			string path = GetSavePath(false);
			if (path == null)
			{
				return false;
			}
			return Save(path);
		}

		public bool Save(string path)
		{
			if (path == null)
			{
				return false;
			}
			// The new path is stored before writing, so a failed write still leaves it as the
			// current save path.
			DataPool.SavePath = path;

			Dictionary<ushort, ushort> map = FileHelper.BuildArchieve();
			if (SaveFile(map, path))
			{
				string fileName = path.Substring(path.LastIndexOf("\\") + 1);
				fileName = fileName.Substring(0, fileName.LastIndexOf("."));

				ShowTips("M0014");
				return true;
			}
			return false;
		}

		/// <summary>
		/// Ensures the PcParameters folder under the startup path exists for the dialog. The dialog
		/// title comes from the language table for the user's language, key "save" or "saveas".
		/// Returns null on cancel.
		/// </summary>
		private string GetSavePath(bool isSave)
		{
			string path = Application.StartupPath + "\\PcParameters";
			if (!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}

			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = "PAR files(*.PAR)|*.PAR";
			dlg.FilterIndex = 1;
			if (isSave)
			{
				dlg.Title = DBController.GetInstance().GetLangService().GetSingleText(DataPool.UseRecord.LId, "FrmMain", "save");
			}
			else
			{
				dlg.Title = DBController.GetInstance().GetLangService().GetSingleText(DataPool.UseRecord.LId, "FrmMain", "saveas");
			}
			dlg.InitialDirectory = path;
			dlg.RestoreDirectory = true;
			dlg.AddExtension = true;

			if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			{
				return null;
			}

			if (!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}
			return dlg.FileName.ToString();
		}

		/// <summary>
		/// 保存参数文件
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		private bool SaveFile(Dictionary<ushort, ushort> map, string path)
		{
			// Any exception from serialization or file access becomes false. FileMode.Create
			// overwrites an existing file.
			try
			{
				byte[] serializeObj = ObjHelper.SerializeObject(map);

				FileStream fs = new FileStream(path, FileMode.Create);
				fs.Write(serializeObj, 0, serializeObj.Length);
				fs.Flush();
				fs.Close();

				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Keys 0, 1 and 2 each hold two bytes of a six-byte model code, which is compared as ASCII
		/// text with DataPool.DeviceKey. An empty or null map fails, but a non-empty map lacking
		/// any of these keys throws KeyNotFoundException.
		/// </summary>
		private bool CheckDeviceKey(Dictionary<ushort, ushort> map)
		{
			if (map == null || map.Count < 1)
			{
				return false;
			}
			byte[] modelCode = new byte[6];
			ParseModelCode(modelCode, 0, map[0]);
			ParseModelCode(modelCode, 1, map[1]);
			ParseModelCode(modelCode, 2, map[2]);
			if (StringHelper.ByteArrToASCIIStr(modelCode).Equals(DataPool.DeviceKey))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Stores the two bytes of word n in reversed array order at positions 2n and 2n+1; for n =
		/// 1, arr[1] goes to index 2 and arr[0] to index 3.
		/// </summary>
		private void ParseModelCode(byte[] mc, int n, ushort data)
		{
			byte[] arr = StringHelper.UInt16ToByteArr(data);
			mc[n * 2] = arr[1];
			mc[n * 2 + 1] = arr[0];
		}
		#endregion

		#region 显示警告、提示、判断信息
		/// <summary>
		/// Warning dialog titled by text number T0003; autoClose is passed on to the message form.
		/// All dialogs here are modal and centered on screen, and return the user's choice.
		/// </summary>
		public DialogResult ShowWarning(string textNo, bool autoClose)
		{
			FrmMessage fm = new FrmMessage(textNo, "", "T0003", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			fm.SetAutoCloseForm(autoClose);
			fm.StartPosition = FormStartPosition.CenterScreen;
			return fm.ShowDialog();
		}

		public DialogResult ShowYesNoQuestion(string textNo)
		{
			// Yes/No question dialog; the Yes/No variants all use title text T0002.
			FrmMessage fm = new FrmMessage(textNo, "", "T0002", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			fm.StartPosition = FormStartPosition.CenterScreen;
			return fm.ShowDialog();
		}

		public DialogResult ShowYesNoWarning(string textNo)
		{
			FrmMessage fm = new FrmMessage(textNo, "", "T0002", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
			fm.StartPosition = FormStartPosition.CenterScreen;
			return fm.ShowDialog();
		}

		public DialogResult ShowYesNoCancelAndQuestion(string textNo)
		{
			FrmMessage fm = new FrmMessage(textNo, "", "T0002", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			fm.StartPosition = FormStartPosition.CenterScreen;
			return fm.ShowDialog();
		}

		public DialogResult ShowTips(string textNo)
		{
			// Information dialog with an OK button and title text T0001, also used to confirm a
			// successful save.
			FrmMessage fm = new FrmMessage(textNo, "", "T0001", MessageBoxButtons.OK, MessageBoxIcon.Information);
			fm.StartPosition = FormStartPosition.CenterScreen;
			return fm.ShowDialog();
		}
		#endregion
	}
}
