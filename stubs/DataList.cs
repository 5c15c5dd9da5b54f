// Stand-in for the host's shared library: a list of data modules of one type, indexed from 1.
using System;
using System.Collections;

namespace Lormebex.Common {
	public class DataList {
		private ArrayList moduly = new ArrayList();

		public DataList(Type type, int count, AbstractDataModule parent) {
			for(int i = 0; i < count; i++) {
				AbstractDataModule modul = (AbstractDataModule) Activator.CreateInstance(type);
				modul.Initialize();
				moduly.Add(modul);
			}
		}

		public int Count {
			get { return moduly.Count; }
		}

		public AbstractDataModule this[int index] {
			get { return (AbstractDataModule) moduly[index - 1]; }
		}
	}
}
