/*
 * Builds layouts, fixed-width submission lines and temporary folders of files for the tests. Line
 * sizes a blank line to the end of the layout's widest field and writes each value at its field's
 * position, and Lines joins lines with CRLF endings.
 */
using System;
using System.IO;
using System.Linq;

namespace DBConversion.Tests
{
    /// <summary>
    /// Submission files made by the tests: fixed-width lines written through a layout's own field
    /// positions, in a folder of their own.
    /// </summary>
    public static class Files
    {
        public static IModuleLayout Layout(Action<IModuleLayout> execute)
        {
            IModuleLayout layout = new ModuleLayout(SubmissionType.NRS_Admisison, 0, 0, false);
            execute(layout);
            return layout;
        }

        public static string Line(Action<IModuleLayout> execute, params (string Field, string Value)[] values)
        {
            IModuleLayout layout = Layout(execute);
            // The width is the furthest field end, so a field at TextPosition 40 with Length 5
            // needs 44 columns. Values are copied left-aligned with no padding, and a value longer
            // than its field runs into the next one.
            char[] line = new string(' ', layout.Records.Values.Max(r => r.TextPosition + r.Length - 1)).ToCharArray();
            foreach (var (field, value) in values)
                value.CopyTo(0, line, layout.Records[field].TextPosition - 1, value.Length);
            return new string(line);
        }

        public static string Folder(params (string Name, string Text)[] files)
        {
            // The GUID gives each call a folder of its own, and nothing here deletes it
            // afterwards.
            string folder = Path.Combine(Path.GetTempPath(), "dbconversion-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (var (name, text) in files)
                File.WriteAllText(Path.Combine(folder, name), text);
            return folder;
        }

        public static string Lines(params string[] lines)
        {
            return string.Join("\r\n", lines) + "\r\n";
        }
    }
}
