/*
 * Tests startup through reflection. The splash form's private timer handler is called by hand on
 * the shared UI thread until the form disposes itself. The private static Main is invoked with an
 * empty argument array.
 */
using FenvoTia.View;
using System;
using System.Reflection;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The start: the splash's fade, and Main without its two arguments.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void Splash_FadesInThenOut_AndClosesItself()
        {
            TestFiles.OnUiThread(() =>
            {
                Splash_Screen l_objSplash = new Splash_Screen();
                l_objSplash.Show();
                // The handler is private, so it is fetched by reflection and called directly
                // rather than waiting on a real timer.
                MethodInfo l_objTick = typeof(Splash_Screen).GetMethod("m_objTimer_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
                double l_dblMax = l_objSplash.Opacity;
                int l_iTicks = 0;
                // The 500-tick cap ends the loop if the splash never closes, letting the
                // assertions fail instead of hanging.
                while (!l_objSplash.IsDisposed && l_iTicks < 500)
                {
                    l_objTick.Invoke(l_objSplash, new object[] { null, EventArgs.Empty });
                    l_iTicks++;
                    // Opacity is sampled only while the form is alive, so the peak reflects the
                    // fade itself.
                    if (!l_objSplash.IsDisposed)
                        l_dblMax = Math.Max(l_dblMax, l_objSplash.Opacity);
                }

                Assert.True(l_objSplash.IsDisposed);
                // The peak must reach full opacity to two decimal places, proving the fade-in
                // completed before fading out.
                Assert.Equal(1.0, l_dblMax, 2);
                Assert.InRange(l_iTicks, 70, 80);
            });
        }

        [Fact]
        public void Main_WithoutTwoArguments_ReturnsWithoutOpeningAWindow()
        {
            MethodInfo l_objMain = typeof(Splash_Screen).Assembly.GetType("FenvoTia.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);

            l_objMain.Invoke(null, new object[] { new string[0] });

            Assert.Empty(System.Windows.Forms.Application.OpenForms);
        }
    }
}
