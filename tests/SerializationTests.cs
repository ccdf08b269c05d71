/*
 * Round-trips domain objects through XmlSerializer and BinaryFormatter, checking both the written
 * shape and the values read back. RoundTrip serializes once, parses that text into an XElement for
 * shape checks, and deserializes the same text, so each test inspects the exact XML behind its
 * result.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Linq;
using System.Xml.Serialization;
using Casino.CashShots.Domain.Objects;
using Casino.Models;
using Xunit;

namespace Casino.CashShots.Domain.Tests {
	public class SerializationTests {
		static T RoundTrip<T>(T value, out XElement xml) {
			var serializer = new XmlSerializer(typeof(T));
			var writer = new StringWriter();
			serializer.Serialize(writer, value);
			xml = XElement.Parse(writer.ToString());
			return (T)serializer.Deserialize(new StringReader(writer.ToString()));
		}

		[Fact]
		public void PlayStateWritesScalarsAsAttributesAndOmitsNullModels() {
			var back = RoundTrip(new PlayState { PlayId = 42, IsComplete = true, Action = "spin", Stake = 2.5m, Paylines = "1-20", FreeSpinsGame = new FreeSpinsGameModel() }, out var xml);
			// A missing attribute casts to null and joins as empty, so any absent name breaks the
			// expected "42 true spin 2.5 1-20".
			Assert.Equal("42 true spin 2.5 1-20", String.Join(" ", new[] { "playId", "isComplete", "action", "stake", "paylines" }.Select(n => (String)xml.Attribute(n))));
			Assert.NotNull(xml.Element("FreeSpinsGame"));
			// GambleModel was never assigned, so the test expects no element for it.
			Assert.Null(xml.Element("GambleModel"));
			Assert.Equal((42L, true, "spin", 2.5m, "1-20"), (back.PlayId, back.IsComplete, back.Action, back.Stake, back.Paylines));
			Assert.NotNull(back.FreeSpinsGame);
		}

		[Fact]
		public void FreeSpinsGameModelWritesArraysAndListsAsElements() {
			var back = RoundTrip(new FreeSpinsGameModel { FreeSpins = 10, FreeSpinsUsed = 3, ReelPositions = new[] { 4, 7, 1 },
				FreeSpinsWin = new FreeSpinsWin { Matches = 3, Multiplier = 2m, Win = 12.5m, FreeSpins = 5, ReelSymbols = new() { new ReelSymbol() } } }, out var xml);
			// The positions 4, 7, 1 should each become one child element.
			Assert.Equal(3, xml.Element("ReelPositions").Elements().Count());
			var win = xml.Element("FreeSpinsWin");
			// Decimals keep their scale, so 2m is written as "2" and 12.5m as "12.5", giving "3 2
			// 12.5 5".
			Assert.Equal("3 2 12.5 5", String.Join(" ", new[] { "matches", "multiplier", "win", "freeSpins" }.Select(n => (String)win.Attribute(n))));
			Assert.NotNull(win.Element("ReelSymbols"));
			Assert.Equal((10, 3, 12.5m), (back.FreeSpins, back.FreeSpinsUsed, back.FreeSpinsWin.Win));
			Assert.Equal(new[] { 4, 7, 1 }, back.ReelPositions);
		}

		[Fact]
		public void GameMessageSerializesAsOneBinaryGraph() {
			var stream = new MemoryStream();
			new BinaryFormatter().Serialize(stream, new GameMessage { Customer = new(), GameConfig = new(), CompState = new(), GameState = new() });
			// Serialize leaves the stream at its end; without rewinding, Deserialize would find no
			// data.
			stream.Position = 0;
			var back = (GameMessage)new BinaryFormatter().Deserialize(stream);
			// All four members must come back non-null from a single Deserialize call.
			Assert.All(new Object[] { back.Customer, back.GameConfig, back.CompState, back.GameState }, Assert.NotNull);
		}
	}
}
