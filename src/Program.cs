using System;
using System.Windows.Forms;

namespace ComTest
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                Application.Run(new Main());
                return;
            }
            // Mono can't make the hidden owner form transparent (Opacity), so it is created but
            // not shown; Amps ends the process when it closes, as on Windows.
            SerialPump.Start(Amps.serialPort);
            new Main();
            Application.Run();
        }
    }
}
