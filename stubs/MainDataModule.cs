// Stand-in for the host's shared library: the data of a whole exam, printed under its name.
using System;

using Lormebex.Printing;

namespace Lormebex.Common {
	public abstract class MainDataModule : AbstractDataModule {
		public abstract String NazwaBadania();

		public override Render FillRender(Render render) {
			render.Write(NazwaBadania());
			render.NewLine();
			return render;
		}
	}
}
