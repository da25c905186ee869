using System;

namespace elmeTia.Examples
{
    /// <summary>
    /// Runs the example of one library part: the first argument names the part (controls,
    /// document, files, translation), the second is the connection string where the part needs one.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            string vrlPart = args.Length > 0 ? args[0] : "";
            string vrlConnectionString = args.Length > 1 ? args[1] : "";
            switch (vrlPart)
            {
                case "controls": return Example_Controls.Run(vrlConnectionString);
                case "document": return Example_Document.Run(vrlConnectionString);
                case "files": return Example_Files.Run(vrlConnectionString);
                case "translation": return Example_Translation.Run(vrlConnectionString);
                default:
                    Console.Error.WriteLine("Użycie: elmeTia.Examples.exe controls|document|files|translation [connection string]");
                    return 2;
            }
        }
    }
}
