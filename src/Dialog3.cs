/*
 * Declares an empty form class that adds nothing to its base Form.
 */
namespace ZalvoRio
{
    public class Dialog3 : System.Windows.Forms.Form
    {
    }
}
