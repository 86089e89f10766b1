/*
 * Asks which way to copy data between two channels before they are linked. The constructor splits
 * a '|'-separated channel string and maps each part through StringHelper.Ch2Out. When Yes is
 * pressed, the checked radio button decides which part becomes the key and which the other key,
 * and the form closes with OK. The caller reads both through GetKey and GetOtherKey; on Cancel
 * they keep their empty defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quanovex.Common;
using Quanovex.DB;
using Quanovex.Helpers;
using Quanovex.DB.Model;

namespace Quanovex.Views.PopupViews
{
    public partial class FrmLink : BasePopupForm
    {

        string[] chnArr;
        public FrmLink(string chn)
        {
            InitializeComponent();
            
            AutoScaleMode=AutoScaleMode.Font;
            Font = new Font("Microsoft Sans Serif", DataPool.FontSize, FontStyle.Regular, GraphicsUnit.Pixel, (byte)(134));

            // A string with no '|' gives a single part, which later makes Yes do nothing.
            chnArr = chn.Split('|');
            for (int i = 0; i < chnArr.Length; i++)
            {
                chnArr[i] = StringHelper.Ch2Out(chnArr[i]);
            }
        }

        private void FrmLink_Load(object sender, EventArgs e)
        {
            LanguageHelper.SetLanguage(this);

            // Runs after SetLanguage because the label is AutoSize, so its width is only final
            // once its text is set.
            lbl_title.Location = new Point((Width - lbl_title.Width) / 2, lbl_title.Top);
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{ESC}");
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{ENTER}");
            
            // With fewer than two parts the form stays open and both keys stay empty.
            if (chnArr.Length < 2)
            {
                return;
            }
            // Right-to-left makes the second part the key and the first the other key.
            if (rb_RtoL.Checked)
            {
                key = chnArr[1];
                othkey = chnArr[0];
            }
            else
            {
                key = chnArr[0];
                othkey = chnArr[1];
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 高低通数据封装
        /// </summary>
        private void HLPFraming(string chn, string hltype, Hlpf hlpf)
        {
            if (chn == null || hltype == null || hlpf == null)
            {
                return;
            }
            DataFraming(hltype, chn, "Fc", hlpf.Fc);
            DataFraming(hltype, chn, "Type", hlpf.Type);
            FrameSend(true, true);
        }
        /// <summary>
        /// PEQ数据封装
        /// </summary>
        private void PEQFraming(string chn, Peq[] peq)
        {
            if (chn == null || peq == null)
            {
                return;
            }
            for (int i = 0; i < peq.Length; i++)
            {
                DataFraming("PEQ " + chn, "Band" + i, "Fc", peq[i].Fc);
                // Gain is scaled by ten and offset by 1000, so -3.5 is sent as 965; Q is scaled by
                // 100, so 0.7 becomes 70.
                DataFraming("PEQ " + chn, "Band" + i, "Gain", Convert.ToInt32(peq[i].Gain * 10 + 1000));
                DataFraming("PEQ " + chn, "Band" + i, "Q", Convert.ToInt32(peq[i].Q * 100));
                DataFraming("PEQ " + chn, "Band" + i, "Bypass", peq[i].Bypass);
                // Each band is sent on its own before the next band is framed.
                FrameSend(true, true);
            }
        }

        public string GetKey()
        {
            return key;
        }

        public string GetOtherKey()
        {
            return othkey;
        }
    }
}
