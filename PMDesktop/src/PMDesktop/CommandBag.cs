using System.Collections.Generic;
using System.Text;

namespace PMDesktopCommands
{
    /// <summary>
    /// The commands in the text the Gantt sends: an object such as {'canModify':true,'showingBaseline':false}
    /// gives named commands, a list such as ['Notes','some text'] gives commands with a value only.
    /// Quotes around names and values are taken off.
    /// </summary>
    public class CommandBag
    {
        public List<Command> Commands = new List<Command>();

        public CommandBag(string text)
        {
            text = text.Trim();
            bool named = text.StartsWith("{");
            if (text.Length < 2)
            {
                return;
            }

            foreach (string item in Split(text.Substring(1, text.Length - 2), ',', int.MaxValue))
            {
                if (item.Trim().Length == 0)
                {
                    continue;
                }

                var command = new Command();
                if (named)
                {
                    List<string> pair = Split(item, ':', 2);
                    command.CommandName = Unquote(pair[0]);
                    command.CommandValue = pair.Count > 1 ? Unquote(pair[1]) : null;
                }
                else
                {
                    command.CommandValue = Unquote(item);
                }
                Commands.Add(command);
            }
        }

        /// <summary>
        /// Splits at the separator where it stands outside quotes, into at most count parts.
        /// </summary>
        static List<string> Split(string text, char separator, int count)
        {
            var parts = new List<string>();
            var part = new StringBuilder();
            char quote = '\0';
            foreach (char c in text)
            {
                if (quote != '\0')
                {
                    if (c == quote)
                        quote = '\0';
                }
                else if (c == '\'' || c == '"')
                {
                    quote = c;
                }
                else if (c == separator && parts.Count < count - 1)
                {
                    parts.Add(part.ToString());
                    part.Length = 0;
                    continue;
                }
                part.Append(c);
            }
            parts.Add(part.ToString());
            return parts;
        }

        static string Unquote(string value)
        {
            value = value.Trim();
            if (value.Length >= 2 && (value[0] == '\'' || value[0] == '"') && value[value.Length - 1] == value[0])
            {
                return value.Substring(1, value.Length - 2);
            }
            return value;
        }

        public class Command
        {
            public string CommandName;
            public string CommandValue;
        }
    }
}
