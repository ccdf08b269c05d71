/*
 * Holds one free-spins round's state for XmlSerializer. The stake, win amounts and spin counters
 * are written as attributes, while reel positions, symbols, the reel win, the free-spins award and
 * the next spin become child elements. A FreeSpinsWin object nests inside the model through its
 * FreeSpinsWin property.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using Casino.Models;

namespace Casino.CashShots.Domain.Objects {
	[Serializable]
	public class FreeSpinsWin {
		[XmlAttribute("matches")]
		public Int32 Matches { get; set; }
		[XmlAttribute("multiplier")]
		public Decimal Multiplier { get; set; }
		[XmlAttribute("win")]
		public Decimal Win { get; set; }
		[XmlAttribute("freeSpins")]
		public Int32 FreeSpins { get; set; }

		/// <summary>
		/// This is a public field, not a property, but XmlSerializer still writes it as a child
		/// element because it has no XmlAttribute.
		/// </summary>
		public List<ReelSymbol> ReelSymbols;
	}

	[Serializable]
	public class FreeSpinsGameModel {
		[XmlAttribute("stake")]
		public Decimal Stake { get; set; }
		[XmlAttribute("totalWin")]
		public Decimal TotalWin { get; set; }
		[XmlAttribute("win")]
		public Decimal Win { get; set; }
		[XmlAttribute("freeSpins")]
		public Int32 FreeSpins { get; set; }
		[XmlAttribute("freeSpinsUsed")]
		public Int32 FreeSpinsUsed { get; set; }
		
		public Int32[] ReelPositions { get; set; }
		public List<ReelSymbol> ReelSymbols { get; set; }
		public ReelWinModel ReelWin { get; set; }
		public FreeSpinsWin FreeSpinsWin { get; set; }
		public NextSpin NextSpin { get; set; }
	}
}
