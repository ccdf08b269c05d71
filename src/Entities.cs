/*
 * Empty entity classes marked [Serializable], which BinaryFormatter requires of each type it
 * writes.
 */
using System;

namespace Casino.Domain.Entities {
	[Serializable]
	public class Customer { }

	[Serializable]
	public class GameConfig { }

	[Serializable]
	public class CompState { }

	[Serializable]
	public class GameState { }
}
