/*
 * Runs Main_Form in a Windows Forms message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace FP_Online_Shop
{
  static class Program
  {
    [STAThread]
    static void Main()
    {
      Application.Run(new Main_Form());
    }
  }
}
