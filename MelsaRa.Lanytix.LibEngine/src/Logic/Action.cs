/*
 * Defines the terms for describing a change to a stored value: enums that name kinds of action,
 * command and setting, and a data-contract Action that bundles a command with its target and
 * default values. Action.ToString turns that bundle into a short German description for display.
 * It picks the wording by command and adds the default when one is set.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace MelsaRa.Lanytix.LibEngine.Logic
{
    public enum ActionType
    { Enable
    , Disable
    , LoadFromRegistry
    }

    public enum CommandType
    { Create
    , Edit
    , EditOr
    , EditAnd
    , Delete
    , CustomFunction
    }

    public enum SettingType
    { Neutral
    , FactoryDefault
    }

    [DataContract]
    public class Action
    {
        [DataMember]
        public SettingType Setting { get; set; }

        [DataMember]
        public CommandType Command { get; set; }

        [DataMember]
        public object Value { get; set; }

        [DataMember]
        public object DefaultValue { get; set; }

        /// <summary>
        /// Value and DefaultValue stay null when omitted, and ToString treats null as nothing to
        /// show.
        /// </summary>
        public Action(SettingType setting, CommandType command, object value = null, object defaultvalue = null)
        {
            Setting = setting;
            Command = command;
            Value = value;
            DefaultValue = defaultvalue;
        }

        /// <summary>
        /// Builds the text in two parts: a phrase chosen by command, then an optional default line.
        /// CustomFunction falls through to default and adds no phrase. For example, Create with
        /// Value 5 and DefaultValue 0 gives "Wert erstellen und auf `5` setzen", a newline, then
        /// "Default: `0`".
        /// </summary>
        public override string ToString()
        {
            var returnstring = string.Empty;

            switch (Command)
            {
                case CommandType.Edit:
                    if (Value != null)
                    { returnstring = string.Format(CultureInfo.CurrentCulture, "Wert auf `{0}` setzen", Value.ToString()); }
                    break;

                case CommandType.EditOr:
                case CommandType.EditAnd:
                    if (Value != null)
                    { returnstring = string.Format(CultureInfo.CurrentCulture, "Bisherigen Wert mit `{0}` kombinieren", Value.ToString()); }
                    break;

                case CommandType.Delete:
                    returnstring = "Wert löschen";
                    break;

                case CommandType.Create:
                    returnstring = "Wert erstellen";
                    if (Value != null)
                    { returnstring += string.Format(CultureInfo.CurrentCulture, " und auf `{0}` setzen", Value.ToString()); }
                    break;

                default: break;
            }

            // This is added for every command, so a CustomFunction with a default still gives
            // text, which then begins with the newline.
            if (DefaultValue != null)
            { returnstring += string.Format(CultureInfo.CurrentCulture, "\nDefault: `{0}`", DefaultValue.ToString()); }

            return returnstring;
        }
    }
}
