// Stand-in for Microsoft.VisualBasic.FileIO.TextFieldParser (Debian's Mono has no Microsoft.VisualBasic.dll).
// Only the members IGBTSim calls: ctor(Stream, Encoding), SetDelimiters, EndOfData, ReadFields, Close.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.VisualBasic.FileIO
{
    /// <summary>
    /// Reads delimited text: one record a line, fields split by the delimiters, fields in double quotes
    /// may hold delimiters, line breaks and doubled quotes. Blank lines are skipped.
    /// </summary>
    public class TextFieldParser : IDisposable
    {
        private TextReader reader;
        private string[] delimiters = new string[0];

        /// <summary>Opens the stream with the given encoding.</summary>
        public TextFieldParser(Stream stream, Encoding defaultEncoding)
        {
            reader = new StreamReader(stream, defaultEncoding, true);
        }

        /// <summary>Sets the field delimiters.</summary>
        public void SetDelimiters(params string[] delimiters)
        {
            this.delimiters = delimiters ?? new string[0];
        }

        /// <summary>True when no record is left.</summary>
        public bool EndOfData
        {
            get
            {
                if (reader == null) return true;
                while (reader.Peek() == '\r' || reader.Peek() == '\n') reader.Read();
                return reader.Peek() < 0;
            }
        }

        /// <summary>Reads the next record and returns its fields, or null at the end.</summary>
        public string[] ReadFields()
        {
            if (EndOfData) return null;
            string line = reader.ReadLine();
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            int pos = 0;
            while (true)
            {
                field.Clear();
                if (pos < line.Length && line[pos] == '"')
                {
                    pos++;
                    while (true)
                    {
                        if (pos >= line.Length)
                        {
                            string next = reader.ReadLine();
                            if (next == null) throw new InvalidDataException("Unterminated quoted field.");
                            field.Append('\n');
                            line = next;
                            pos = 0;
                            continue;
                        }
                        if (line[pos] == '"')
                        {
                            if (pos + 1 < line.Length && line[pos + 1] == '"') { field.Append('"'); pos += 2; continue; }
                            pos++;
                            break;
                        }
                        field.Append(line[pos++]);
                    }
                    int len;
                    int end = FindDelimiter(line, pos, out len);
                    fields.Add(field.ToString());
                    if (end < 0) break;
                    pos = end + len;
                }
                else
                {
                    int len;
                    int end = FindDelimiter(line, pos, out len);
                    if (end < 0) { fields.Add(line.Substring(pos)); break; }
                    fields.Add(line.Substring(pos, end - pos));
                    pos = end + len;
                }
            }
            return fields.ToArray();
        }

        private int FindDelimiter(string line, int start, out int length)
        {
            int best = -1;
            length = 0;
            foreach (string d in delimiters)
            {
                if (string.IsNullOrEmpty(d)) continue;
                int i = line.IndexOf(d, start, StringComparison.Ordinal);
                if (i >= 0 && (best < 0 || i < best)) { best = i; length = d.Length; }
            }
            return best;
        }

        /// <summary>Closes the reader.</summary>
        public void Close()
        {
            if (reader != null) { reader.Dispose(); reader = null; }
        }

        /// <summary>Closes the reader.</summary>
        public void Dispose()
        {
            Close();
        }
    }
}
