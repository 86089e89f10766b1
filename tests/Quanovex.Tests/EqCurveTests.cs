using System;
using System.Drawing;
using System.Windows.Forms;
using Widgets.Components.Equalizer;
using Xunit;

namespace Quanovex.Tests
{
    public class EqCurveTests
    {
        [Fact]
        public void CurveRisesAtTheBandAndFallsBelowTheHighPass()
        {
            using (var form = new Form { ClientSize = new Size(900, 420) })
            {
                var eq = new EQ { MainCurveColor = Color.Red };
                form.Controls.Add(eq);
                form.Show();
                eq.Size = new Size(880, 400);
                eq.AllVisible = false;
                eq.SetEq(0, FilterConst.PEQ_TYPE_PEQ, 1000, 6, 1, 0);
                eq.SetHlp(0, "H", 200, FilterConst.BW_12, 1);
                var bmp = new Bitmap(eq.Width, eq.Height);
                eq.DrawToBitmap(bmp, new Rectangle(Point.Empty, eq.Size));
                // the 0 dB row, and the first row of the red curve in the column of frequency f
                int zero = (int)(eq.TableTop + eq.TableHeight * eq.MaxTickGain / (eq.MaxTickGain - eq.MinTickGain));
                Func<double, int> row = f =>
                {
                    int x = (int)(eq.TableLeft + (Math.Log10(f) - 1) * eq.OffsetX) + 1;
                    for (int y = 0; y < bmp.Height; y++)
                    {
                        Color c = bmp.GetPixel(x, y);
                        if (c.R > 200 && c.G < 80 && c.B < 80) return y;
                    }
                    return -1;
                };
                Assert.InRange(row(1000), 0, zero - 20);
                Assert.InRange(row(8000), zero - 3, zero + 3);
                Assert.InRange(row(100), zero + 20, bmp.Height);
            }
        }
    }
}
