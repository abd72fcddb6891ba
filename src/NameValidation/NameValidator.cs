namespace NationalInstruments.DAQmx.NameValidation
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    /// <summary>
    /// A helper class for validating NI-DAQmx names
    /// </summary>
    internal class NameValidator
    {
        /// <summary>
        /// Illegal characters for names
        /// </summary>
        private static readonly char[] IllegalNameCharacters =
        {
            '\x8', '\t', '\n', '\xB', '\xC', '\r', '\xE', '\xF', '\x10', '\x11', '\x12', '\x13', '\x14', '\x15', '\x16', '\x17', '\x18',
            '\x19', '\x1A', '\x1B', '\x1C', '\x1D', '\x1E', '\x1F', '"', '%', '*', ',', '.', '/', ':', '<', '>', '?', '[', '\\', ']', '|', (char)0x7F
        };

        /// <summary>
        /// Extra illegal characters for device names
        /// </summary>
        private static readonly char[] IllegalNameCharactersExtension =
        {
            '!', '#', '$', '&', '\'', '(', ')', '+', ';', '=', '@', '^', '`', '{', '}', '~', ' ', '}'
        };

        /// <summary>
        /// Illegal characters at the start of a name
        /// </summary>
        private static readonly char[] IllegalNameStartCharacters =
        {
            '_', ' '
        };

        /// <summary>
        /// Illegal characters at the end of a name
        /// </summary>
        private static readonly char[] IllegalNameEndCharacters =
        {
            ' '
        };

        /// <summary>
        /// Gets the set of illegal characters in names for task names in MAX.  Does not include possible legal/illegal characters for separator.
        /// </summary>
        public static IReadOnlyList<char> IllegalTaskNameCharacters
        {
            get
            {
                // Returns a copy, so a caller that casts the result back to an array cannot change
                // the shared static set.
                return IllegalNameCharacters.ToArray();
            }
        }

        /// <summary>
        /// Gets the set of illegal characters in names for channel names in MAX.  Does not include possible legal/illegal characters for separator.
        /// </summary>
        public static IReadOnlyList<char> IllegalChannelNameCharacters
        {
            get
            {
                // Channel names use exactly the task-name set, so changing one changes both.
                return IllegalTaskNameCharacters;
            }
        }

        /// <summary>
        /// Gets the set of illegal characters in names for device names in MAX.  Does not include possible legal/illegal characters for separator.
        /// </summary>
        public static IReadOnlyList<char> IllegalDeviceNameCharacters
        {
            get
            {
                // Device names reject the base set plus the extension. For example, a space or '@'
                // is legal in a task name but not in a device name.
                return IllegalNameCharacters.Concat(IllegalNameCharactersExtension).ToArray();
            }
        }

        /// <summary>
        /// Gets the set of illegal characters depending on the type
        /// </summary>
        /// <param name="type">Name type, used to determine set of invalid characters</param>
        /// <returns>The set of illegal characters for the given type</returns>
        public static char[] GetInvalidNameCharacters(NameValidationType type)
        {
            char[] invalidCharacters;
            if (type == NameValidationType.Device)
            {
                // A new array is built on every call, because Concat does not cache.
                invalidCharacters = IllegalNameCharacters.Concat(IllegalNameCharactersExtension).ToArray();
            }
            else
            {
                // Task and Channel both fall through to the base set.
                invalidCharacters = IllegalNameCharacters;
            }

            return invalidCharacters;
        }

        /// <summary>
        /// Validates a name
        /// </summary>
        /// <param name="name">Name to validate</param>
        /// <param name="type">Name type, used to determine set of invalid characters</param>
        /// <returns>Name validation result</returns>
        public static NameValidationResult ValidateName(string name, NameValidationType type)
        {
            // Get appropriate set of illegal name characters for the name type
            var invalidCharacters = GetInvalidNameCharacters(type);

            // Null and empty both count as empty. This check must stay ahead of IndexOfAny, which
            // cannot be called on a null string.
            if (string.IsNullOrEmpty(name))
            {
                return NameValidationResult.NameEmpty;
            }

            // Rejects an illegal character anywhere in the name, before the position-specific
            // rules below.
            if (name.IndexOfAny(invalidCharacters) > -1)
            {
                return NameValidationResult.InvalidCharacter;
            }

            // Only the first character is tested here. "_ai0" fails, but "ai_0" passes.
            if (name.IndexOfAny(IllegalNameStartCharacters) == 0)
            {
                return NameValidationResult.InvalidCharacter;
            }

            // Only a trailing space is rejected, so "My Task" is a valid task or channel name. For
            // Device the space is already caught above.
            if (name.LastIndexOfAny(IllegalNameEndCharacters) == (name.Length - 1))
            {
                return NameValidationResult.InvalidCharacter;
            }

            return NameValidationResult.NoError;
        }

        /// <summary>
        /// Verify that the user has updated the max length constant
        /// whenever there is a new NameValidationType.
        /// </summary>
        [Conditional("DEBUG")]
        private static void VerifyNameValidationTypeLength()
        {
            // The 3 must equal the number of NameValidationType members. Because of the
            // Conditional attribute, calls to this method are removed from non-DEBUG builds.
            if (Enum.GetNames(typeof(NameValidationType)).Length != 3)
            {
                // There are more NameValidationTypes than expected, you will need
                // to account for how the additional type impacts name validation above.
                throw new NotImplementedException("revisit the DAQmx Name Validation logic, there are now more than 3 name validation types!");
            }
        }
    }
}
