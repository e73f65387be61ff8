/*
 * Opens the main form only after two checks pass: a local-clock expiry test, then a comparison of
 * the first reported processor ID against a fixed value. Each failing check shows a message box
 * and returns false. Because && short-circuits, the processor query runs only when the date test
 * passes.
 */
using System;
using System.Windows.Forms;
namespace FentaZa.Taobao.HotAnalytic
{
    static class Startup
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (DoTimeCheck() && CheckValidate())
                Application.Run(new frmMain());
        }
        public static bool DoTimeCheck()
        {
            // The cutoff is inclusive: the check fails from this moment on.
            DateTime expiredTime = DateTime.Parse("2008-11-8");
            bool v;
            if (DateTime.Now >= expiredTime)
            {
                MessageBox.Show("本试用版软件已过期！");
                v = false;
            }
            else
            {
                v = true;
            }
            return v;
        }
        public static bool CheckValidate()
        {
            System.Management.ManagementClass mcProcessor = new System.Management.ManagementClass("Win32_Processor");

            System.Management.ManagementObjectCollection moc = mcProcessor.GetInstances();

            string strProcessorId = "";

            // Only the first processor instance is read. With none, the ID stays empty and fails
            // the comparison.
            foreach (System.Management.ManagementObject mo in moc)
            {
                strProcessorId = mo.Properties["ProcessorId"].Value.ToString();
                break;
            }

            // Exact, case-sensitive string comparison.
            if (strProcessorId != "BFEBFBFF000006FD")
            {
                MessageBox.Show("检测到在未经授权的电脑上运行，请到[http://www.vendor.example]购买正版", "警告", MessageBoxButtons.OK, MessageBoxIcon.Stop); return false;
            }
            else
            {
                return true;
            }
        }
    }
}
