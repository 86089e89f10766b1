/*
 * Applies translated captions to a form: it reads the rows for the current language and form name,
 * finds each named control anywhere in the form, and sets its text. Fonts are switched to the
 * family FontHelper gives for that language, with a null family leaving fonts unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Widgets;
using Widgets.BaseWidgets;
using Widgets.Controls;
using Widgets.Interfaces;
using DataBase;
using DataBase.Models;
using Quanovex.DB;
using Quanovex.Views.Controls;

namespace Quanovex.Helpers
{
    /// <summary>
    /// 多语言支持帮助类
    /// </summary>
    public class LanguageHelper
    {
        /// <summary>
        /// 设置语言
        /// </summary>
        /// <param name="frm">窗体</param>
        public static void SetLanguage(Form frm)
        {
            // Without a language id in the use record, nothing is changed.
            if(DataPool.UseRecord.LId==null)
                return;
            List<SysLang> list= DBController.GetInstance().GetLangService().GetLangOfForm(DataPool.UseRecord.LId, frm.Name);
            if (list == null)
                return;
            // Only language id "L001" selects the Chinese family; every other id gets the English
            // one.
            FontFamily family = FontHelper.GetFont(DataPool.UseRecord.LId.Equals("L001"));
            foreach (SysLang slang in list)
            {
                // Searches child controls too and returns every match, so all same-named controls
                // are updated.
                Control[] controls=frm.Controls.Find(slang.Cname,true);
                if ((controls == null) || (controls.Length == 0))
                    continue;
                for (int i = 0; i < controls.Length; i++)
                {
                    Control control = controls[i];
                    // Type checks run in order, so a Label or Button that also implements IText
                    // takes the Label or Button branch.
                    if (control is Label) //标签
                    {
                        Label label = control as Label;
                        label.Text = slang.Ctext;
                        if (family != null)
                        {
                            float size = label.Font.Size;
                            label.Font = new Font(family, size);
                        }
                    }
                    else if (control is Button) //按钮
                    {
                        Button btn = control as Button;
                        btn.Text = slang.Ctext;
                        if (family != null)
                        {
                            float size = btn.Font.Size;
                            btn.Font = new Font(family, size);
                        }
                    }
                    else if (control is BCheckBox) //复选框
                    {
                        BCheckBox cb = control as BCheckBox;
                        cb.Text = slang.Ctext;
                        if (family != null)
                        { cb.SetFontFamily(family); }
                    }
                    else if (control is RadioButtonEx) //单选按钮
                    {
                        RadioButtonEx rb = control as RadioButtonEx;
                        rb.Text = slang.Ctext;
                        if (family != null)
                        { rb.SetFontFamily(family); }
                    }
                    else if (control is IText) //自带文字显示接口
                    {
                        // IText controls get only the text; their font is left as it is.
                        IText it = control as IText;
                        it.Text = slang.Ctext;
                    }
                    else if (control is DelayBoxer)//delayboxer特殊处理
                    {
                        // DelayBoxer text is set only when a family was loaded.
                        DelayBoxer db = control as DelayBoxer;
                        if (family != null)
                        { db.SetText(slang.Ctext, family,true); }
                    }
                }
            }
        }
    }
}
