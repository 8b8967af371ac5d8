// Stand-in for the cloud rendering client and its service (outside programs, not the real product): takes the
// launcher's "job submit" arguments, checks that the scene and colour-corrections files exist, and records the job
// as one line appended to jobs.txt beside this program, which it also prints.
// Usage: CloudClient job submit --sceneFile <file> --colorCorrectionsFile <file> --name <name> --width <n>
//        --height <n> --renderMode <progressive|bucket> [--gui]
using System;
using System.Collections.Generic;
using System.IO;

namespace Stubs
{
    public static class CloudClient
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2 || args[0] != "job" || args[1] != "submit")
            {
                Console.Error.WriteLine("Usage: CloudClient job submit --sceneFile <file> --colorCorrectionsFile <file> --name <name> --width <n> --height <n> --renderMode <mode> [--gui]");
                return 2;
            }

            var options = new Dictionary<string, string>();
            for (int i = 2; i < args.Length; i++)
                options[args[i].TrimStart('-')] = i + 1 < args.Length && !args[i + 1].StartsWith("--") ? args[++i] : "";
            string Option(string name) => options.TryGetValue(name, out string value) ? value : "";

            var files = new[] { Option("sceneFile"), Option("colorCorrectionsFile") };
            foreach (string file in files)
            {
                if (!File.Exists(file))
                {
                    Console.Error.WriteLine($"CloudClient: no such file: \"{file}\"");
                    return 1;
                }
            }

            // name, width, height, render mode, then each file with its size in bytes
            string job = string.Join("\t", Option("name"), Option("width"), Option("height"), Option("renderMode"),
                files[0], new FileInfo(files[0]).Length, files[1], new FileInfo(files[1]).Length);
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "jobs.txt"), job + Environment.NewLine);
            Console.WriteLine("Job submitted: " + job);
            return 0;
        }
    }
}
