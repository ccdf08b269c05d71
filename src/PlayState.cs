/*
 * Records one play for XmlSerializer. The id, completion flag, action, stake and money totals are
 * written as attributes. Each phase model (base game, pot shots, free spins and gamble) becomes a
 * child element.
 */
using System;
using System.Xml.Serialization;
using Casino.Models;

namespace Casino.CashShots.Domain.Objects {
	[Serializable]
	public class PlayState {
		[XmlAttribute("playId")]
		public Int64 PlayId { get; set; }
		[XmlAttribute("isComplete")]
		public Boolean IsComplete { get; set; }
		[XmlAttribute("action")]
		public String Action { get; set; }
		[XmlAttribute("startCode")]
		public Int32 StartCode { get; set; }
		[XmlAttribute("stake")]
		public Decimal Stake { get; set; }
		[XmlAttribute("stakePerLine")]
		public Decimal StakePerLine { get; set; }
		/// <summary>
		/// Paylines is kept as a string attribute rather than a number, so whatever code fills it
		/// decides its format.
		/// </summary>
		[XmlAttribute("paylines")]
		public String Paylines { get; set; }
		[XmlAttribute("totalStaked")]
		public Decimal TotalStaked { get; set; }
		[XmlAttribute("totalWon")]
		public Decimal TotalWon { get; set; }
		[XmlAttribute("staked")]
		public Decimal Staked { get; set; }
		[XmlAttribute("won")]
		public Decimal Won { get; set; }
		[XmlAttribute("totalPaid")]
		public Decimal TotalPaid { get; set; }
		[XmlAttribute("paid")]
		public Decimal Paid { get; set; }

		/// <summary>
		/// These phase models are reference properties, and XmlSerializer omits the child element
		/// for any of them left null.
		/// </summary>
		public BaseGameModel BaseGame { get; set; }
		public PotShotsGameModel PotShotsGame { get; set; }
		public FreeSpinsGameModel FreeSpinsGame { get; set; }
		public GambleModel GambleModel { get; set; }
	}
}
