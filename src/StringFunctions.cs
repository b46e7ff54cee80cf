using System.Collections.Generic;
using System.Text;

namespace ZalleDor
{
    public static class StringFunctions
    {
        /// <summary>
        /// The fields of one comma-delimited line, in order; a comma inside double quotes
        /// belongs to its field, and the quotes are not kept.
        /// </summary>
        public static List<string> ParseCommaDelimitedData(string s)
        {
            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;

            foreach (char c in s)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(c);
                }
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}
