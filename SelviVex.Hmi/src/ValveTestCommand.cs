/*
 * Converts a valve test command between its fields (verb, phase flags, id and test name) and a
 * single space-separated text line stored in a Composite's "Command" property. Encode writes that
 * line, and the two Decoder overloads parse it back. BuildValveTestCommand puts an encoded line
 * into the Composite taken from ElectrodeSpeedTestModel.ValveTestCommand, and SendAbort uses it to
 * pass an Abort to HmiClient.Instance. A typical line is "TEST 1-3 7 SINE": the verb, a phase
 * mask, the id, and the test name, which is written only for Test.
 */
using System;
using System.Text;
using SelviVex.Hmi.Client;
using Kernel.Message;
using SelviVex.Model;

namespace SelviVex.Hmi
{
    class ValveTestCommand
    {
        /// <summary>
        /// Three phase flags, where index 0 stands for phase 1; the public constructor replaces
        /// this array with the caller's array.
        /// </summary>
        private bool[] _phases = new bool[3];

        public ValveTestCommand(ValveTestCommandVerb verb, bool[] phases, string test, UInt16 id)
            : this()
        {
            _varb = verb;
            _phases = phases;
            _test = test;
            _id = id;
        }

        /// <summary>
        /// Throws when the "Command" property is absent, not a string or empty; otherwise it parses
        /// the text with the string overload.
        /// </summary>
        public static ValveTestCommand Decoder(Composite testCommand)
        {
            string value = testCommand.Properties["Command"] as string;
            if (string.IsNullOrEmpty(value))
                throw new Exception("Decode error. No Command property present on testCommand.");
            return Decoder(value);
        }

        public static ValveTestCommand Decoder(string command)
        {
            if (string.IsNullOrEmpty(command))
                throw new Exception("Decode error. No test data result available.");
            // Splitting into at most four fields keeps a test name that contains spaces whole in
            // fields[3]; a line with fewer than three fields makes the indexing below throw.
            string[] fields = command.Split(new char[] { ' ' }, 4);
            ValveTestCommandVerb varb = ValveTestCommandVerb.None; // default to this
            // A verb word that matches no case leaves the verb as None instead of failing.
            switch (fields[0])
            {
                case "TEST" :
                    varb = ValveTestCommandVerb.Test;
                    break;
                case "ABORT" :
                    varb = ValveTestCommandVerb.Abort;
                    break;
                case "NONE" :
                    varb = ValveTestCommandVerb.None;
                    break;
            }
            bool[] phases = new bool[3];
            for (int i = 0; i < phases.Length; i++)
            {
                // A phase is on when its digit appears anywhere in the mask, so "1-3" gives true,
                // false, true, and the order of the characters does not matter.
                phases[i] = fields[1].Contains((i + 1).ToString());
            }
            // Throws when the id is not a number or lies outside the UInt16 range of 0 to 65535.
            UInt16 id = Convert.ToUInt16(fields[2]);

            string test = string.Empty;
            if (fields.Length >= 4)
                test = fields[3];
            return new ValveTestCommand(varb, phases, test, id);
        }

        /// <summary>
        /// Encode the test command values to a formatted message.
        /// </summary>
        /// <returns>String data formatted.</returns>
        public string Encode()
        {
            // Instantiate string builder with average message size.
            StringBuilder msg = new StringBuilder(50);

            // Append the verb
            switch (Verb)
            {
                case ValveTestCommandVerb.Test:
                    msg.Append("TEST");
                    break;
                case ValveTestCommandVerb.Abort:
                    msg.Append("ABORT");
                    break;
                default: // case ValveTestCommandVerb.None:
                    msg.Append("NONE");
                    break;
            }

            // Append the phases
            msg.Append(' ');
            short p = 1;
            // Writes one character per phase position, the digit when that phase is set and '-'
            // otherwise, so {true, false, true} becomes "1-3"; because the check comes after the
            // body, an empty Phases array still yields a single '-'.
            do
            {
                if (Phases.Length >= p && Phases[p - 1])
                {
                    msg.Append(p.ToString());
                }
                else
                {
                    msg.Append('-');
                }
                p++;
            } while (p <= Phases.Length);

            // Append ID
            msg.Append(' ');
            ulong x = Id;
            msg.Append(x);

            // Append test
            if (Verb == ValveTestCommandVerb.Test)
            {
                // Only Test carries the test name; for Abort and None the line ends after the id,
                // and Decoder then returns an empty test.
                msg.Append(' ');
                msg.Append(Test);
            }

            // return formatted message
            return msg.ToString();
        }


        public static Composite BuildValveTestCommand(ValveTestCommandVerb verb, bool[] phases, ValveTestType type, UInt16 id)
        {
            Composite data = ElectrodeSpeedTestModel.ValveTestCommand;
            // The test text is the enum member's name, such as SINE, not the resource label that
            // GetTestTypeString returns.
            ValveTestCommand valveTest = new ValveTestCommand(verb, phases, Enum.GetName(typeof(ValveTestType), type), id);
            data.Properties["Command"] = valveTest.Encode();

            return data;
        }

        public static void SendAbort(ValveTestType type, UInt16 id)
        {
            // The Abort covers all three phases, and the type name it is given is dropped by
            // Encode because the verb is not Test.
            HmiClient.Instance.ValveTestCommand(BuildValveTestCommand(ValveTestCommandVerb.Abort, new bool[] { true, true, true }, type, id));
        }

        ValveTestCommandVerb _varb;
        public ValveTestCommandVerb Verb
        {
            get { return _varb; }
            set { _varb = value; }
        }

        public bool[] Phases
        {
            get { return _phases; }
            set { _phases = value; }
        }

        string _test;
        public string Test
        {
            get { return _test; }
            set { _test = value; }
        }

        UInt16 _id;

        public UInt16 Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private ValveTestCommand()
        { }

        /// <summary>
        /// Maps a test type to its display string from the resources; any type without a case gives
        /// an empty string.
        /// </summary>
        public static string GetTestTypeString(ValveTestType type)
        {
            switch (type)
            {
                case ValveTestType.SINE:
                    return Properties.Resources.ElectrodeSpeedTest;
                case ValveTestType.GAIN:
                    return Properties.Resources.GainTest;
                case ValveTestType.STEPSEQUENCE:
                    return  Properties.Resources.ValveTest;
                case ValveTestType.FASTRAISE:
                    return Properties.Resources.FastRaiseTest;
                default :
                    return "";
            }
        }
    }
}
