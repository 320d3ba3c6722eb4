// Stand-in for the Windows-wide keyboard hook: it hears only the keys that reach this program.
using System.Windows.Forms;

namespace gma.System.Windows
{
    public class UserActivityHook : IMessageFilter
    {
        public event KeyEventHandler KeyDown;

        public UserActivityHook()
        {
            Application.AddMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == 0x100 && KeyDown != null)
            {
                KeyDown(this, new KeyEventArgs((Keys)m.WParam.ToInt32()));
            }
            return false;
        }
    }
}
