// Stand-in for the host's small helpers that the name provider uses: preferences, immediate task
// results, long paths and culture formatting.
namespace NationalInstruments.Core
{
    using System;
    using System.Collections.Concurrent;
    using System.Globalization;

    /// <summary>
    /// The host's preferences, kept for the session; a preference's key is its owner's name
    /// followed by its name.
    /// </summary>
    public static class PreferencesHelper
    {
        private static readonly ConcurrentDictionary<string, object> Preferences = new ConcurrentDictionary<string, object>();

        /// <summary>Sets the preference <paramref name="name"/> of <paramref name="owner"/> (none: null).</summary>
        public static void SetPreference<T>(Type owner, string name, T value)
        {
            Preferences[GetKey(owner, name)] = value;
        }

        /// <summary>Gets the preference, or <paramref name="defaultValue"/> when it was never set.</summary>
        public static T GetPreference<T>(Type owner, string name, T defaultValue)
        {
            return Preferences.TryGetValue(GetKey(owner, name), out var value) ? (T)value : defaultValue;
        }

        private static string GetKey(Type owner, string name) => (owner?.Name ?? string.Empty) + name;
    }

    /// <summary>
    /// Formatting with the user's culture.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>Formats <paramref name="format"/> with the current culture.</summary>
        public static string FormatWithCurrentCulture(this string format, params object[] args)
        {
            return string.Format(CultureInfo.CurrentCulture, format, args);
        }
    }
}

namespace NationalInstruments.Core.IO
{
    using System;
    using System.IO;

    /// <summary>
    /// Paths that may be longer than the system's limit.
    /// </summary>
    public static class LongPath
    {
        /// <summary>The characters that a path of the host's system (Windows) cannot hold.</summary>
        private static readonly char[] InvalidPathChars = "\"<>|\0\u0001\u0002\u0003\u0004\u0005\u0006\u0007\b\t\n\u000B\f\r\u000E\u000F\u0010\u0011\u0012\u0013\u0014\u0015\u0016\u0017\u0018\u0019\u001A\u001B\u001C\u001D\u001E\u001F".ToCharArray();

        /// <summary>Changes the extension of <paramref name="path"/>; throws ArgumentException for a path with invalid characters.</summary>
        public static string ChangeExtension(string path, string extension)
        {
            if (path.IndexOfAny(InvalidPathChars) >= 0)
            {
                throw new ArgumentException("The path has invalid characters.", nameof(path));
            }
            return Path.ChangeExtension(path, extension);
        }
    }

    /// <summary>
    /// Folders that may be longer than the system's limit.
    /// </summary>
    public static class LongPathDirectory
    {
        /// <summary>Whether the folder <paramref name="path"/> exists.</summary>
        public static bool Exists(string path) => Directory.Exists(path);
    }
}

namespace NationalInstruments.Restricted
{
    using System.Threading.Tasks;

    /// <summary>
    /// Results of tasks for callers that cannot wait asynchronously.
    /// </summary>
    public static class AsyncHelpers
    {
        /// <summary>Waits for <paramref name="task"/> and returns its result (its exception is thrown).</summary>
        public static T GetImmediateResult<T>(Task<T> task) => task.GetAwaiter().GetResult();
    }
}
