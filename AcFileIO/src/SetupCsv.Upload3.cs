namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
	// The CSV load that DeviceFileFormat uses for the NS202 family.
	public partial class SetupCsv
	{
		/// <summary>アップロード用に設定 CSV を読む(NS202 系。読み方は load_exec_upload2 と同じ)</summary>
		public int load_exec_upload3()
		{
			return (this.load_exec_upload2());
		}
	}
}
