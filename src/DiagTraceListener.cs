using System;
using System.Diagnostics;
using System.Text;

namespace BuzzBox
{
	///
	/// Keeps every Trace line of the program, and shows new ones in the
	/// diagnostics window while one is open.
	///
	public class DiagTraceListener : TraceListener
	{
		private StringBuilder m_text = new StringBuilder();
		private DiagForm m_diagForm = null;

		public DiagTraceListener()
		{
			Trace.Listeners.Add(this);
		}

		public DiagForm DiagFormInstance
		{
			get
			{
				return m_diagForm;
			}

			set
			{
				m_diagForm = value;
			}
		}

		public override void Write(string message)
		{
			lock (m_text)
			{
				m_text.Append(message);
			}

			// Dongles trace from their reader threads, so the form is updated on its own thread
			DiagForm form = m_diagForm;
			if (form != null && form.IsHandleCreated)
				form.BeginInvoke(new Action<string>(form.AppendText), message);
		}

		public override void WriteLine(string message)
		{
			Write(message + Environment.NewLine);
		}

		public override string ToString()
		{
			lock (m_text)
			{
				return m_text.ToString();
			}
		}
	}
}
