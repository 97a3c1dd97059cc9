namespace BuzzBox
{
	///
	/// A controller with no hardware. Its four lamps live on screen only,
	/// and keyboard players buzz through MainForm.
	///
	public class BuzzDeviceVirtual : BuzzDeviceBase
	{
		protected override void SendLamps(bool[] lamps)
		{
		}
	}
}
