/*
 * Exercises the widget library directly, with no main window or device. Controls are built in
 * code, and their protected key handlers are reached through a subclass or reflection. The tests
 * check clamping of out-of-range values, arrow-key handling and unit display.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Widgets.BaseWidgets.BTackBar;
using Widgets.Components;
using Widgets.Controls;
using Widgets.Enums;
using Xunit;

namespace Quanovex.Tests
{
    public class WidgetsTests
    {
        /// <summary>
        /// Subclassed only to make the protected OnKeyDown callable from a test.
        /// </summary>
        private class KeyBar : BTrackBarEx
        {
            public void Key(Keys key) { OnKeyDown(new KeyEventArgs(key)); }
        }

        [Fact]
        public void EQBoxerGainBeyondBarRangeIsClampedThroughBarValueChanged()
        {
            var box = new EQBoxer();
            int raised = 0;
            box.ValueChanged += (s, e) => raised++;
            // 20 is beyond the bar's range and ends up as 15, and ValueChanged is raised only once
            // for it.
            box.Value = 20;
            Assert.Equal(15f, box.Value);
            Assert.Equal(1, raised);
        }

        [Fact]
        public void BarIgnoringLeftRightRaisesKeyChangedAndArrowsUseLargeChange()
        {
            var bar = new KeyBar { Minimum = -15, Maximum = 15, SmallChange = 1, LargeChange = 3, IgnoreLeftRightKey = true, IsLargeChange = true };
            var keys = new List<int>();
            var values = new List<decimal>();
            bar.KeyChanged += (s, k) => keys.Add(k);
            bar.ValueChanged += (s, v) => values.Add(v);
            bar.Key(Keys.Left);
            bar.Key(Keys.Right);
            // With IgnoreLeftRightKey set, Left and Right only report their key codes, 37 and 39,
            // and leave the value at 0.
            Assert.Equal(new[] { 37, 39 }, keys);
            Assert.Equal(0, bar.Value);
            bar.Key(Keys.Up);
            // Up moves by LargeChange, 3, instead of SmallChange, because IsLargeChange is set.
            Assert.Equal(new decimal[] { 3 }, values);
        }

        [Fact]
        public void TextBoxExClampsTypedValueToMaxOnEnter()
        {
            var box = new TextBoxEx { MinValue = 0, MaxValue = 15 };
            int raised = 0;
            box.ValueChanged += (s, e) => raised++;
            TextBox inner = null;
            foreach (Control c in box.Controls)
            {
                if (c is TextBox) inner = (TextBox)c;
            }
            inner.Text = "99";
            // Enter is sent to the inner TextBox, which commits the typed text. 99 is clamped to
            // MaxValue 15.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(inner, new object[] { new KeyEventArgs(Keys.Enter) });
            Assert.Equal(15f, box.Value);
            Assert.Equal(1, raised);
        }

        [Fact]
        public void DelayRegulatorShowsTheDelayInFeet()
        {
            var reg = new DelayRegulator { Value = 1 };
            reg.Unit = Units.FT;
            // A value of 1 is shown as 1.13 in feet, compared to two decimals.
            Assert.Equal(1.13, reg.Controls.OfType<TextBoxEx>().First().Value, 2);
        }
    }
}
