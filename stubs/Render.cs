// Stand-in for the host's printing: the report as plain text.
using System;
using System.Collections.Generic;
using System.Text;

namespace Lormebex.Printing {
	public class Render {
		private StringBuilder tekst = new StringBuilder();
		private Stack<int> marginesy = new Stack<int>();
		private int margines;
		private int kolumna;

		/// <summary>
		/// Each line of the text after the first starts at the margin.
		/// </summary>
		public void Write(String text) {
			String[] linie = text.Replace("\r", "").Split('\n');
			for(int i = 0; i < linie.Length; i++) {
				if(i > 0) {
					NewLine();
				}
				if(kolumna < margines) {
					tekst.Append(' ', margines - kolumna);
					kolumna = margines;
				}
				tekst.Append(linie[i]);
				kolumna += linie[i].Length;
			}
		}

		public void NewLine() {
			tekst.Append(Environment.NewLine);
			kolumna = 0;
		}

		/// <summary>
		/// The lines that follow start at the current column, until ResetMargin.
		/// </summary>
		public void SetMargin() {
			marginesy.Push(margines);
			margines = kolumna;
		}

		public void ResetMargin() {
			margines = marginesy.Count > 0 ? marginesy.Pop() : 0;
		}

		public override String ToString() {
			return tekst.ToString();
		}
	}
}
