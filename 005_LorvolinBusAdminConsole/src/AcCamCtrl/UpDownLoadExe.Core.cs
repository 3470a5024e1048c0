using System;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
	// The core of the legacy camera transfer engine: fields, constructor, timer and step dispatch.
	public partial class UpDownLoadExe : IDisposable
	{
		public void Dispose()
		{
		}
	}
}
