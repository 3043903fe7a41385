/*
 * Declares a Windows Forms window class with no members of its own, so it keeps only the behaviour
 * it inherits from Form.
 */
namespace ZalvoRio
{
    public class Form2 : System.Windows.Forms.Form
    {
    }
}
