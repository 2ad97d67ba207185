// Stands in for the application's shell, which is not part of this project: it loads a module DLL
// (Orders.dll beside it unless another is named), finds its [EditorClass] class and, as that is marked
// [ViewGrid], opens the list of its records. With --lookup it opens a LookupGrid instead, as another
// module would, and prints the key and display value of the row chosen. An error in a window is shown to
// the user, who goes on working, as the shell does.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PsgBase;

static class Program
{
  [STAThread]
  static void Main(string[] args)
  {
    bool lookup = args.Contains("--lookup");
    string dll = args.FirstOrDefault(a => a != "--lookup") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Orders.dll");
    Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message, "Error");
    Type editorClass = Assembly.LoadFrom(dll).GetTypes().First(t => t.IsDefined(typeof(EditorClassAttribute), false));
    if (lookup)
    {
      using (var search = new LookupGrid(editorClass))
        if (search.ShowDialog() == DialogResult.OK)
          Console.WriteLine(search.ChosenKey + " " + search.ChosenDisplay);
    }
    else if (editorClass.IsDefined(typeof(ViewGridAttribute), false))
      Application.Run(new ViewGrid(editorClass));
  }
}
