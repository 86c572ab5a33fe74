// Stand-in for the LumenWorks CSV reader (LumenWorks.Framework.IO.Csv.CsvReader), which no package
// registry serves. It holds only what the data import calls, with the library's defaults: comma
// delimiter, '"' quotes ("" inside), '#' comment lines, unquoted fields trimmed. Other quotes, such
// as the export's '...', are kept in the field. The first record gives the field count, and a record
// with another count throws. Dispose closes the TextReader.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LumenWorks.Framework.IO.Csv
{
    public class CsvReader : IDisposable
    {
        TextReader reader;
        bool hasHeaders;
        int fieldCount = -1;
        long recordIndex = -1;
        string[] fields;

        public CsvReader(TextReader reader, bool hasHeaders)
        {
            this.reader = reader;
            this.hasHeaders = hasHeaders;
            this.SupportsMultiline = true;
            this.SkipEmptyLines = true;
        }

        /// <summary>A quoted field may hold line breaks.</summary>
        public bool SupportsMultiline { get; set; }

        /// <summary>Empty lines are skipped rather than read as a record of one empty field.</summary>
        public bool SkipEmptyLines { get; set; }

        /// <summary>Reads the next record (the header first, when there is one); false at the end.</summary>
        public bool ReadNextRecord()
        {
            if (this.fieldCount < 0 && this.hasHeaders)
            {
                string[] headers = this.readRecord();
                if (headers == null)
                    return false;
                this.fieldCount = headers.Length;
            }
            this.fields = this.readRecord();
            if (this.fields == null)
                return false;
            this.recordIndex++;
            if (this.fieldCount < 0)
                this.fieldCount = this.fields.Length;
            if (this.fields.Length != this.fieldCount)
                throw new FormatException(string.Format(
                    "The CSV appears to be corrupt near record '{0}': it has {1} fields where {2} are expected.",
                    this.recordIndex, this.fields.Length, this.fieldCount));
            return true;
        }

        /// <summary>Copies the current record's fields to the start of the array.</summary>
        public void CopyCurrentRecordTo(string[] array)
        {
            Array.Copy(this.fields, array, this.fields.Length);
        }

        public void Dispose()
        {
            this.reader.Dispose();
        }

        string[] readRecord()
        {
            while (true)
            {
                int c = this.reader.Peek();
                if (c == -1)
                    return null;
                if (c == '#')
                    this.reader.ReadLine();
                else if ((c == '\r' || c == '\n') && this.SkipEmptyLines)
                    this.readEol();
                else
                    break;
            }
            List<string> list = new List<string>();
            bool eol;
            do
            {
                list.Add(this.readField(out eol));
            } while (!eol);
            return list.ToArray();
        }

        string readField(out bool eol)
        {
            while (this.reader.Peek() == ' ' || this.reader.Peek() == '\t')
                this.reader.Read();
            StringBuilder sb = new StringBuilder();
            int c;
            if (this.reader.Peek() == '"')
            {
                this.reader.Read();
                while (true)
                {
                    c = this.reader.Read();
                    if (c == -1)
                        throw new FormatException(string.Format("The CSV has an unclosed quote in record '{0}'.", this.recordIndex + 1));
                    if (c == '"')
                    {
                        if (this.reader.Peek() != '"')
                            break;
                        this.reader.Read();
                    }
                    else if ((c == '\r' || c == '\n') && !this.SupportsMultiline)
                        throw new FormatException(string.Format("The CSV has a line break in a quoted field of record '{0}'.", this.recordIndex + 1));
                    sb.Append((char)c);
                }
                while (this.reader.Peek() == ' ' || this.reader.Peek() == '\t')
                    this.reader.Read();
                c = this.reader.Peek();
                if (c != ',' && c != '\r' && c != '\n' && c != -1)
                    throw new FormatException(string.Format("The CSV has text after a closing quote in record '{0}'.", this.recordIndex + 1));
                eol = this.endField();
                return sb.ToString();
            }
            while ((c = this.reader.Peek()) != ',' && c != '\r' && c != '\n' && c != -1)
                sb.Append((char)this.reader.Read());
            eol = this.endField();
            return sb.ToString().TrimEnd(' ', '\t');
        }

        // Passes the comma or line end after a field; true at a line end.
        bool endField()
        {
            if (this.reader.Peek() == ',')
            {
                this.reader.Read();
                return false;
            }
            this.readEol();
            return true;
        }

        void readEol()
        {
            if (this.reader.Read() == '\r' && this.reader.Peek() == '\n')
                this.reader.Read();
        }
    }
}
