/*
 * Shared helpers: program and list kind enums, plus a mapping from a rating to a VectorDraw
 * colour.
 */
using System;
using System.Drawing;
using VectorDraw.Professional.vdObjects;

namespace LandaTor
{
    public class Util
	{
		public enum Programm
		{
			CAD,
			VA
		}

		/// <summary>
		/// Red stays 255 up to 50 and green stays 255 from 50 on, so 25 gives (255,128,0) and 100
		/// gives (0,255,0).
		/// </summary>
		public static vdColor Farbe(int Bewertung)
		{
			double Rot = Bewertung <= 50 ? 255 : Math.Round((double)(255 - (255 * (Bewertung - 50) / 50)));
			double Gruen = Bewertung <= 50 ? Math.Round((double)(255 - (255 * (50 - Bewertung) / 50))) : 255;
			return new vdColor(Color.FromArgb(255, (byte)Rot, (byte)Gruen, 0));
		}

		public enum Liste
		{
			Vorgang,
			Verdichter,
			Datum,
			Gewerk,
			Maschine
		}


	}
}
