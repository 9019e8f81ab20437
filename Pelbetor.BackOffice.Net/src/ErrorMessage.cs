/*
 * Carries an error code plus optional string arguments and converts them to and from one text
 * form: the code's enum name, then each argument after a newline delimiter. GetErrorMessage
 * reverses ToString and yields null for null input or a first segment that is not an ErrorCodes
 * name.
 */
using System;
namespace Pelbetor.BackOffice.Net
{
    public class ErrorMessage
    {
        public ErrorCodes code { get; set; }
        public string[] arguments { get; set; }
        public const char delim = '\n';

        public ErrorMessage(ErrorCodes code, string[] args)
        {
            this.code = code;
            this.arguments = args;
        }

        public override string ToString()
        {
            string msg = code.ToString();
            if (arguments != null)
            {
                foreach (string s in arguments)
                {
                    // With code X and arguments a and b the result is X, newline, a, newline, b;
                    // an argument that itself contains a newline comes back from GetErrorMessage
                    // as two arguments.
                    msg += delim + s;
                }
            }
            return msg;
        }

        public static ErrorMessage GetErrorMessage(string input)
        {
            if (input == null)
            {
                return null;
            }

            string[] words = input.Split(delim);

            string codeString = null;
            if (words.Length > 0)
            {
                codeString = words[0];
            }
            else
            {
                return null;
            }

            ErrorCodes code;

            //unknown errorCode
            if (!Enum.TryParse<ErrorCodes>(codeString, out code))
            {
                return null;
            }

            string[] args = null;
            // Only a second segment creates the array, so an empty arguments array round-trips as
            // null.
            if (words.Length > 1)
            {
                args = new string[words.Length - 1];
                for (int i = 1; i < words.Length; i++)
                { args[i - 1] = words[i]; }
            }

            return new ErrorMessage(code, args);
        }
    }
}
