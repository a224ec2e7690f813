/*
 * Builds data files from a fixed small set of name-value lines, makes unique temporary folders,
 * and runs the engine on a folder's datafile.txt. It also reads an object's private fields by
 * reflection, and ChartFile parses chartfile.csv into its header and per-time blocks. Test
 * parallelization is off for the assembly, so WindowTests' change of the process-wide current
 * directory does not reach other tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SPO.Tests
{
    /// <summary>Small data files, temporary folders and the window's private parts.</summary>
    static class TestData
    {
        static readonly string[] small =
        {
            "H 500", "GLNG 50", "HC 10", "DUBT 0.178", "T1 1", "T2 2", "NT 4", "ZN 250", "D 0.2159", "RO 1200",
            "CLIQ 1300", "CLIT 1200", "D1 0.127", "D2 0.2159", "UTM 1.5", "DXLIQ 2", "TMAX 5", "XN 0.6", "XK 0.5", "GL 25"
        };

        /// <summary>The lines of a small data file, with some values replaced (null drops the line).</summary>
        public static string[] Lines(params string[] nameValuePairs)
        {
            var lines = small.ToList();
            // Arguments come in name, value pairs, and each name must be one of the small lines.
            // An unknown name gives index −1, which throws.
            for (int i = 0; i < nameValuePairs.Length; i += 2)
            {
                int at = lines.FindIndex(l => l.Split(' ')[0] == nameValuePairs[i]);
                if (nameValuePairs[i + 1] == null)
                    lines.RemoveAt(at);
                else
                    lines[at] = nameValuePairs[i] + " " + nameValuePairs[i + 1];
            }
            return lines.ToArray();
        }

        public static string NewFolder()
        {
            // The GUID in N format makes each folder name unique, so runs never share files.
            var dir = Path.Combine(Path.GetTempPath(), "spo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Runs the engine in a new folder on the given data; returns the folder.</summary>
        public static string Run(params string[] nameValuePairs)
        {
            var dir = NewFolder();
            File.WriteAllLines(Path.Combine(dir, "datafile.txt"), Lines(nameValuePairs));
            Engine(dir);
            return dir;
        }

        /// <summary>Runs the engine on the data file of the folder, writing its results beside it.</summary>
        public static void Engine(string dir)
        {
            SPOENG.SPOENG.SPOENG(Path.Combine(dir, "datafile.txt"), Path.Combine(dir, "outputfile.txt"),
                                 Path.Combine(dir, "chartfile.csv"), Path.Combine(dir, "animation.csv"));
        }

        public static T Field<T>(object owner, string name)
        {
            // Looks only at instance fields declared on the object's runtime type. A wrong name
            // leaves GetField null, and the call throws.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }
    }

    /// <summary>chartfile.csv as MainFormSPO reads it.</summary>
    class ChartFile
    {
        public int N, IdxBottom, IdxSensor;
        public double L;
        public List<double> Time = new List<double>(), Speed = new List<double>();
        public List<double[]> Pressure = new List<double[]>();

        public ChartFile(string path)
        {
            var lines = File.ReadAllLines(path);
            var head = lines[0].Split(',');
            N = int.Parse(head[0]); IdxBottom = int.Parse(head[1]); IdxSensor = int.Parse(head[2]); L = double.Parse(head[3]);
            for (int k = 1; k < lines.Length; k += N + 1)
            {
                var toks = lines[k].Split(',');
                Time.Add(double.Parse(toks[0]));
                Speed.Add(double.Parse(toks[1]));
                Pressure.Add(lines.Skip(k + 1).Take(N).Select(double.Parse).ToArray());
            }
        }
    }
}
