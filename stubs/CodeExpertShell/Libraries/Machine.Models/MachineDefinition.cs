// Stand-in for the editor shell's machine model (the shell's libraries are not here). It reads a plain
// machine file: one "name = value" a line; ProductCode, ConfigurationId, NCOutputFolder and the names of
// MastercamFileType are the machine's own entries, every other name is a token whose default is the value
// ("inch|metric" gives separate defaults). Lines starting with '#' are comments.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Machine.Models.PostResources;

namespace Machine.Models
{
    public class MachineDefinition
    {
        private MachineDefinition(string filePath)
        {
            FilePath = filePath;
            Tokens = new Dictionary<string, Token>(StringComparer.OrdinalIgnoreCase);
            Files = new Dictionary<MastercamFileType, string>();
        }

        public string FilePath { get; }

        public int ProductCode { get; private set; }

        public Guid ConfigurationId { get; private set; }

        public string NCOutputFolder { get; private set; }

        public IDictionary<string, Token> Tokens { get; }

        public IDictionary<MastercamFileType, string> Files { get; }

        public static MachineDefinition Load(string filePath)
        {
            var machine = new MachineDefinition(filePath);
            foreach (string rawLine in File.ReadAllLines(filePath))
            {
                string line = rawLine.Trim();
                int separator = line.IndexOf('=');
                if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal) || separator <= 0)
                {
                    continue;
                }

                string name = line.Substring(0, separator).Trim();
                string value = line.Substring(separator + 1).Trim();
                MastercamFileType fileType;
                if (name == "ProductCode")
                {
                    machine.ProductCode = int.Parse(value, CultureInfo.InvariantCulture);
                }
                else if (name == "ConfigurationId")
                {
                    machine.ConfigurationId = new Guid(value);
                }
                else if (name == "NCOutputFolder")
                {
                    machine.NCOutputFolder = value;
                }
                else if (Enum.TryParse(name, out fileType))
                {
                    machine.Files[fileType] = value;
                }
                else
                {
                    machine.Tokens[name] = CreateToken(name, value);
                }
            }

            return machine;
        }

        /// <summary>
        /// Writes the machine in the form Load reads.
        /// </summary>
        public void Save(string filePath)
        {
            var lines = new List<string>
            {
                "ProductCode = " + ProductCode.ToString(CultureInfo.InvariantCulture),
                "ConfigurationId = " + ConfigurationId.ToString("D"),
            };
            if (NCOutputFolder != null)
            {
                lines.Add("NCOutputFolder = " + NCOutputFolder);
            }

            foreach (KeyValuePair<MastercamFileType, string> file in Files)
            {
                lines.Add(file.Key + " = " + file.Value);
            }

            foreach (KeyValuePair<string, Token> token in Tokens)
            {
                lines.Add(token.Key + " = " + token.Value.DefaultInch + (token.Value.DefaultMetric == token.Value.DefaultInch ? string.Empty : "|" + token.Value.DefaultMetric));
            }

            File.WriteAllLines(filePath, lines);
        }

        private static Token CreateToken(string subFunction, string value)
        {
            string[] defaults = value.Split('|');
            string inch = defaults[0].Trim();
            string metric = defaults.Length > 1 ? defaults[1].Trim() : inch;
            return new Token
            {
                Name = subFunction,
                SubFunction = subFunction,
                DefaultInch = inch,
                DefaultMetric = metric,
                Type = GuessType(inch),
            };
        }

        private static TokenType GuessType(string value)
        {
            if (bool.TryParse(value, out bool _))
            {
                return TokenType.Boolean;
            }
            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int _))
            {
                return TokenType.Integer;
            }
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double _))
            {
                return TokenType.Double;
            }
            return value.StartsWith("$", StringComparison.Ordinal) ? TokenType.State : TokenType.String;
        }
    }
}
