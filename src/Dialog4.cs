/*
 * Declares another empty form class with no controls or behavior.
 */
namespace ZalvoRio
{
    public class Dialog4 : System.Windows.Forms.Form
    {
    }
}
