/*
 * An empty Windows Forms window class with no members of its own.
 */
using System.Windows.Forms;
namespace FentaZa.Taobao.HotAnalytic
{
    class frmMain : Form
    {
    }
}
