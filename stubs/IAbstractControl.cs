// Stand-in for the host's shared library: a module's control, whose pages the host shows under their titles.
using System;
using System.Windows.Forms;

namespace Lormebex.Common {
	public interface IAbstractControl {
		String[] GetNames();

		Control[] GetPages();
	}
}
