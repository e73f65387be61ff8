/*
 * Runs the app's entry point while a 200 ms timer records and closes each open form. It then
 * expects Startup.CheckValidate to return false and exactly two message boxes to have appeared, in
 * that order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
namespace FentaZa.Taobao.HotAnalytic.Tests
{
    public class StartupTests
    {
        [Fact]
        public void StartStopsAtTheTrialAndMachineCheckRefuses()
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 200, Enabled = true };
            timer.Tick += (s, e) =>
            {
                // ToArray takes a snapshot, since closing a form removes it from OpenForms during
                // the loop.
                foreach (var form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    shown.Add(form.GetType().Name + form.Text);
                    form.Close();
                }
            };
            typeof(Startup).Assembly.EntryPoint.Invoke(null, null);
            Assert.False(Startup.CheckValidate());
            Assert.Equal(new[] { "MessageBoxForm", "MessageBoxForm警告" }, shown);
        }
    }
}
