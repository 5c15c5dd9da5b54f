// Stand-in for the host's shared library: a module's control, which the host hands the module's data.
namespace Lormebex.Common {
	public interface IDataControl {
		void ConnectData(AbstractDataModule data);
	}
}
