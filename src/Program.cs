/*
 * Runs the message loop with the start window as the main form.
 */
using System;
using System.Windows.Forms;

namespace Involutor {
    static class Program {
        [STAThread]
        static void Main() {
            Application.Run(new Main());
        }
    }
}
