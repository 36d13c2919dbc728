using System;

namespace WaveLib
{
	/// <summary>
    /// Helper class for WaveInC#-style code.
	/// Provides a helper method for converting MMSYSERR-style errors into
    /// C# exceptions.
	/// </summary>
	internal class WaveInHelper
	{
        /// <summary>
        /// Checks the result code of an operation, and converts non-zero values into C# exceptions.
        /// </summary>
        /// <param name="err">The result (MMSYSERR code) to check.</param>
        public static void Try(int err)
		{
			// Any nonzero code throws a plain Exception whose message is only the number. Zero
			// returns silently.
			if (err != 0)
				throw new Exception(err.ToString());
		}

	}
}
