// Stand-in for the host's sign-in: the signed-in user is the one running this machine's session.
using System;

namespace Lormebex.Common {
	public class User {
		private static User current;
		private String podpis;

		private User(String podpis) {
			this.podpis = podpis;
		}

		public static User Current {
			get {
				if(current == null) {
					current = new User(Environment.UserName);
				}
				return current;
			}
		}

		/// <summary>
		/// The signature printed under an exam.
		/// </summary>
		public String Podpis {
			get { return podpis; }
		}
	}
}
