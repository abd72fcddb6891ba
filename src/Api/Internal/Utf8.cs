using System;
using System.Text;

namespace NationalInstruments.DAQmx.Api.Internal
{
    /// <summary>
    /// UTF-8 helpers for passing strings to and from null-terminated C buffers.
    /// </summary>
    static class Utf8
    {
        // UTF8 code point for ASCII "\0"
        internal static readonly byte NullChar = 0x00;

        // C style UTF8 string for ASCII "\0"
        internal static readonly byte[] Empty = new byte[] { NullChar };

        /// <summary>
        /// The returned array always ends in exactly one added terminator unless the input already
        /// ends in "\0". An empty string gives a single zero byte.
        /// </summary>
        internal static byte[] ConvertString(string s)
        {
            // input   - .NET string
            // output  - C-style UTF8 encoded string

            byte[] u = Encoding.UTF8.GetBytes(s);

            // Appends a UTF8 code point for ASCII "\0" to ensure
            // the string is null-terminated for the callee
            if (u.Length == 0 || u[u.Length - 1] != NullChar)
            {
                Array.Resize(ref u, u.Length + 1);
                u[u.Length - 1] = NullChar;
            }

            return u;
        }

        /// <summary>
        /// Decoding stops at the first zero byte, so any bytes after it are ignored, and a buffer
        /// with no terminator is decoded whole.
        /// </summary>
        internal static string ConvertString(byte[] u)
        {
            // input   - C-style UTF8 encoded string
            // output  - .NET string

            // Find the first code point of ASCII "\0" i.e. the terminator
            int terminator = Array.IndexOf(u, NullChar);

            // Terminator not found, so use the whole array
            if (terminator < 0)
            {
                terminator = u.Length;
            }

            return Encoding.UTF8.GetString(u, 0, terminator);
        }

        /// <summary>
        /// Holds an output buffer that is one byte longer than Capacity, which leaves room for the
        /// terminator when the callee writes Capacity bytes.
        /// </summary>
        internal class Builder
        {
            public Builder(int capacity)
            {
                if (capacity < 0)
                {
                    throw new ArgumentOutOfRangeException("capacity");
                }

                data = new byte[capacity + 1];
            }

            public byte[] Bytes { get { return data; } }
            public int Capacity
            {
                get
                {
                    return data.Length - 1;
                }
                set
                {
                    if (value < 0)
                    {
                        throw new ArgumentOutOfRangeException("Capacity");
                    }

                    // Setting Capacity throws away the old contents, so it should only be used to
                    // grow the buffer before the native call is retried.
                    data = new byte[value + 1];
                }
            }

            public override string ToString()
            {
                return Utf8.ConvertString(data);
            }

            byte[] data;
        }
    }
}
