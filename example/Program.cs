/*
 * Builds a play with a nested free-spins model, serializes it to XML with XmlSerializer, prints
 * that XML, then reads it back.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Casino.CashShots.Domain.Objects;

var play = new PlayState { PlayId = 1001, Action = "spin", Stake = 1.5m, Paylines = "1-20",
	FreeSpinsGame = new FreeSpinsGameModel { FreeSpins = 10, FreeSpinsUsed = 3, ReelPositions = new[] { 2, 5, 9 } } };
var serializer = new XmlSerializer(typeof(PlayState));
var writer = new StringWriter();
serializer.Serialize(writer, play);
Console.WriteLine(writer);
// Reading the same text back shows the stake and spin counts survive the round trip.
var read = (PlayState)serializer.Deserialize(new StringReader(writer.ToString()));
Console.WriteLine($"Read back play {read.PlayId}: stake {read.Stake}, free spins {read.FreeSpinsGame.FreeSpins}, used {read.FreeSpinsGame.FreeSpinsUsed}");
