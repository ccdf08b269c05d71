/*
 * Bundles the customer, game configuration, comp state and game state into one serializable
 * message.
 */
using System;
using Casino.Domain.Entities;

namespace Casino.CashShots.Domain.Objects {
	[Serializable]
	public class GameMessage {
		public Customer Customer { get; set; }
		public GameConfig GameConfig { get; set; }
		public CompState CompState { get; set; }
		public GameState GameState { get; set; }
	}
}
