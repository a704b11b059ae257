// Stand-in for the AIS transponder at the other end of the serial line: a simulated unit that starts with
// the factory settings and keeps what it is sent for the life of the process. It takes the sentences that
// form_configAIS writes (settings behind a $AISPW password sentence, and $DUAIQ queries), ignores any whose
// checksum is wrong, and answers every query from what it holds, in the layouts the form's parsers read.
using System;
using System.Collections.Generic;
using NMEA_Functions;

namespace configAIS.Stubs
{
    internal class AisUnit
    {
        private const string c_Password = "00000000";  /* factory password */
        private const int c_PasswordField = 3;
        private const int c_PasswordStatusField = 6;    /* 0 = accepted, 1 = refused */

        // Reply bodies by what $DUAIQ asks for, factory state first; SSD is kept once for each GPS source.
        private readonly Dictionary<string, string> m_Replies = new Dictionary<string, string>
        {
            { "010", "PSRT,010,,,000000000" },
            { "006", "PSRT,006,,,000000000" },
            { "IMS", "PSRT,IMS,,,1,0" },
            { "ALS", "PSRT,ALS,,,FFFEFFFF" },
            { "SSR", "PSRT,SSR,,,03001100" },
            { "SSD,AI", "AISSD,,,,,,,,AI" },
            { "SSD,GP", "AISSD,,,,,,,,GP" },
            { "VSD", "AIVSD,,,,,,,," },
            { "PIWWSSD", "PIWWSSD,,,,,,,,,,," },
            { "PIWWIVD", "PIWWIVD,,,,,,,,,,,,," },
        };

        private bool m_PasswordAccepted = false;

        //! Take one sentence; returns the unit's reply sentences, each ending "\r\n", or "" when there is none.
        public string receive(string sentence)
        {
            int checksum_position = sentence.LastIndexOf('*');

            if ((checksum_position < 1) || (NMEA_DLL.calculateAndAddChecksum(sentence.Substring(0, checksum_position)) != sentence))
            {
                return "";
            }

            string[] fields = sentence.Substring(1, checksum_position - 1).Split(',');

            switch (fields[0])
            {
                case "DUAIQ":
                    return query(fields[1]);

                case "AISPW":
                    m_PasswordAccepted = (fields.Length > c_PasswordStatusField) && (fields[c_PasswordField] == c_Password);
                    if (fields.Length > c_PasswordStatusField)
                    {
                        fields[c_PasswordStatusField] = m_PasswordAccepted ? "0" : "1";
                    }
                    return reply(String.Join(",", fields));

                default:
                    if (m_PasswordAccepted)
                    {
                        store(fields);
                    }
                    return "";
            }
        }

        private string query(string what)
        {
            if (what == "SSD")
            {
                return reply(m_Replies["SSD,AI"]) + reply(m_Replies["SSD,GP"]);
            }

            return m_Replies.ContainsKey(what) ? reply(m_Replies[what]) : "";
        }

        private void store(string[] fields)
        {
            string body = String.Join(",", fields);
            string key = fields[0];

            if (key == "PSRT")
            {
                // $PSRT,<what>,,,<value> is kept as the reply; $PSRT,IMS,<mode>,<blue sign switch> is not,
                // and SOLAS mode leaves the blue sign switch out.
                key = fields[1];
                if (key == "IMS")
                {
                    string blue_sign = ((fields.Length > 3) && (fields[3] != "")) ? fields[3] : m_Replies[key].Split(',')[5];
                    body = "PSRT,IMS,,," + fields[2] + "," + blue_sign;
                }
            }
            else if (key == "AISSD")
            {
                key = "SSD," + fields[fields.Length - 1];
            }
            else if (key == "AIVSD")
            {
                key = "VSD";
            }

            if (m_Replies.ContainsKey(key))
            {
                m_Replies[key] = body;
            }
        }

        private static string reply(string body)
        {
            return NMEA_DLL.calculateAndAddChecksum("$" + body) + "\r\n";
        }
    }
}
