/*
 * Reads a prefix and start number from the console, then renames each file path given on the
 * command line to prefix plus sequential number, keeping its folder and lowercasing its extension.
 */
using System;
using System.IO;

namespace SequentialRename {
    class Program {
        static void Main(string[] args) {
            // Check if files were selected
            if (args.Length >= 1) {
                // Input prefix and number
                string pre = "error";
                int num = 0;
                try {
                    Console.Write("Prefix: ");
                    pre = Console.ReadLine();

                    Console.Write("Start Number: ");
                    // Non-numeric input makes int.Parse throw, so the program exits before
                    // renaming anything.
                    num = int.Parse(Console.ReadLine());
                }
                catch {
                    Console.Write("Input error");
                    Console.ReadKey(true);
                    Environment.Exit(0);
                }
                
                // Rename files
                for (int i = 0; i < args.Length; i++) {
                    try {
                        string file = args[i];
                        // With prefix "img" and start 5, the second file "a/B.JPG" becomes
                        // "a/img6.jpg"; if a move fails, earlier files stay renamed.
                        File.Move(file, Path.Combine(Path.GetDirectoryName(file), pre + (num + i).ToString() + Path.GetExtension(file).ToLower()));
                    }
                    catch {
                        Console.Write("Rename error");
                        Console.ReadKey(true);
                        Environment.Exit(0);
                    }
                }
                
                Console.Write("Finished");
            }
            else Console.Write("Error: No files selected");

            // Waits for a key so the message stays visible.
            Console.ReadKey(true);
        }
    }
}
