using System;
using System.IO;
using System.Media;
using System.Text;

namespace BuzzBox
{
	/// <summary>
	/// Loads the buzz sound into a SoundPlayer: a WAV file or a tone made in memory.
	/// </summary>
	public static class AudioUtil
	{
		private const int SAMPLE_RATE = 44100;
		private const short BITS_PER_SAMPLE = 16;
		private const double AMPLITUDE = 0.5 * short.MaxValue;

		public static void InitAudioPlayerFile(SoundPlayer sp, string path)
		{
			sp.Stream = null;
			sp.SoundLocation = path;
			sp.Load();
		}

		/// <summary>
		/// Loads a sine tone of the frequency (Hz) and duration (seconds) as a 16-bit mono PCM WAV
		/// </summary>
		public static void InitAudioPlayerTone(SoundPlayer sp, double frequency, double duration)
		{
			int samples = (int)(SAMPLE_RATE * duration);
			int dataBytes = samples * BITS_PER_SAMPLE / 8;
			MemoryStream ms = new MemoryStream();
			BinaryWriter w = new BinaryWriter(ms);

			// RIFF header and format chunk: PCM, one channel
			w.Write(Encoding.ASCII.GetBytes("RIFF"));
			w.Write(36 + dataBytes);
			w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
			w.Write(16);
			w.Write((short)1);
			w.Write((short)1);
			w.Write(SAMPLE_RATE);
			w.Write(SAMPLE_RATE * BITS_PER_SAMPLE / 8);
			w.Write((short)(BITS_PER_SAMPLE / 8));
			w.Write(BITS_PER_SAMPLE);

			// Data chunk
			w.Write(Encoding.ASCII.GetBytes("data"));
			w.Write(dataBytes);
			for (int i = 0; i < samples; i++)
				w.Write((short)(AMPLITUDE * Math.Sin(2 * Math.PI * frequency * i / SAMPLE_RATE)));

			w.Flush();
			ms.Position = 0;
			sp.SoundLocation = string.Empty;
			sp.Stream = ms;
			sp.Load();
		}
	}
}
