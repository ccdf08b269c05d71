/*
 * Empty model classes marked [Serializable]; having no members, each serializes as an empty
 * element or object.
 */
using System;

namespace Casino.Models {
	[Serializable]
	public class ReelSymbol { }

	[Serializable]
	public class ReelWinModel { }

	[Serializable]
	public class NextSpin { }

	[Serializable]
	public class BaseGameModel { }

	[Serializable]
	public class PotShotsGameModel { }

	[Serializable]
	public class GambleModel { }
}
