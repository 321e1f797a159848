/*
 * Exercises the library types on their own: tag bags written to and read from XML files and text,
 * how EIDTag and EarTag compare with each other, with strings and with null, the reading carried
 * by the reader event args, and dotted config locations with prefix checks. Each test builds its
 * data inline. Only the round trip writes to disk, through a temp file.
 */
using System;
using System.IO;
using Lannelin.Valbelio.GarlaFen;
using Lannelin.Valbelio.GarlaFen.Collections;
using Lannelin.Valbelio.Tag;
using Xunit;

namespace GestorSR2010.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// Lote1 and LOTE1 differ only in case. All three bags are kept, and only the first one
        /// holds a tag.
        /// </summary>
        private static XmlTagBags Bags()
        {
            XmlTagBags bags = new XmlTagBags();
            TagBag first = new TagBag("Lote1");
            first.tags.Add(new EarTag("Lote1", "982000123456789", "UY123", "A", ""));
            bags.Add(first);
            bags.Add(new TagBag("LOTE1"));
            bags.Add(new TagBag("Lote2"));
            return bags;
        }

        [Fact]
        public void L1_BagsRoundTripThroughFileAndLookUpIgnoringCase()
        {
            string file = Path.GetTempFileName();
            Bags().ToXMLFile(file);
            string text = File.ReadAllText(file);
            Assert.Contains("<bags>", text);
            Assert.Contains("<bag>", text);

            XmlTagBags read = XmlTagBags.LoadXmlFile(file);
            Assert.Equal(3, read.Count);
            Assert.True(read.Contains("lote2"));
            Assert.False(read.Contains("Lote3"));
            // read[0] and read["lote1"] are the same object: a name lookup ignores case and
            // returns the first of the two bags whose names differ only in case.
            Assert.Same(read[0], read["lote1"]);
            Assert.Equal("UY123", read["LOTE1"].tags[0].Ear_tag);
            Assert.Equal("982000123456789", read["LOTE1"].tags[0].EID_Tag);
            Assert.Null(read["Lote3"]);
            File.Delete(file);
        }

        [Fact]
        public void L1_UnparsableTextGivesNullButFileErrorsReachTheCaller()
        {
            // Truncated XML and null text give null, and the XML of an empty collection loads as
            // an empty one. A missing file throws instead of giving null.
            Assert.Null(XmlTagBags.LoadXm("<bags><bag>"));
            Assert.Null(XmlTagBags.LoadXm(null));
            Assert.Empty(XmlTagBags.LoadXm(new XmlTagBags().ToXML()));
            Assert.Throws<FileNotFoundException>(() => XmlTagBags.LoadXmlFile(Path.Combine(Path.GetTempPath(), "no-such-bags.xml")));
        }

        [Fact]
        public void L2_TagEqualityWithReadingsStringsAndNull()
        {
            EIDTag a = new EIDTag("982000123456789", "Stick", new DateTime(2020, 1, 1));
            // b comes from the implicit string conversion, which leaves Source empty. Equality
            // compares only the tag value, so a equals b although their source and date differ.
            EIDTag b = "982000123456789";
            Assert.True(a == b);
            Assert.True(a.Equals("982000123456789"));
            Assert.False(a.Equals("982000123456788"));
            Assert.False(a == null);
            Assert.True((EIDTag)null == null);
            Assert.False(a.Equals(null));
            Assert.Equal("982000123456789", (string)a);
            Assert.Equal(string.Empty, b.Source);
            Assert.Equal(string.Empty, new EIDTag(null).Value);

            // EarTag equality uses only the third argument, the Ear_tag value: e1 and e2 differ in
            // lot and EID and are still equal.
            EarTag e1 = new EarTag("L", "111", "UY1", "", "");
            EarTag e2 = new EarTag("M", "222", "UY1", "", "");
            Assert.True(e1 == e2);
            Assert.True(e1 == "UY1");
            Assert.True("UY2" != e1);
            Assert.False(e1.Equals(null));
            EarTag none = null;
            Assert.False(none == e1);
            Assert.True(none != e1);
            Assert.False(none == "UY1");
            Assert.True(none == (EarTag)null);
            Assert.Equal(string.Empty, new EarTag(null, null, null, null, null).ToString());
        }

        [Fact]
        public void L3_ReaderEventsCarryTheReading()
        {
            DataReceivedEventArgs d = new DataReceivedEventArgs("982000123456789", "Stick");
            Assert.Equal("982000123456789", d.Value.Value);
            Assert.Equal("Stick", d.Value.Source);
            // With no time given, the reading is stamped with the current time.
            Assert.True((DateTime.Now - d.Value.ReadDateTime).TotalMinutes < 1);
            DateTime t = new DateTime(2021, 5, 4, 3, 2, 1);
            Assert.Equal(t, new DataReceivedEventArgs("1", t).Value.ReadDateTime);
            Assert.Equal("abc", new IdReveivedEventArgs("abc").idCode);
        }

        [Fact]
        public void L4_ConfigLocationParsesAndComparesPrefixes()
        {
            // For 1.2.3, LastDigit and Length are both 3, taken from the last part and from the
            // number of parts. BeginsWith is true only for a strictly shorter prefix, so an equal
            // location or a longer one returns false.
            ReaderConfigLocation loc = new ReaderConfigLocation("1.2.3");
            Assert.Equal("1.2.3", loc.ToString());
            Assert.Equal(3, loc.LastDigit);
            Assert.Equal(3, loc.Length);
            Assert.True(loc.BeginsWith(new ReaderConfigLocation("1.2")));
            Assert.False(loc.BeginsWith(new ReaderConfigLocation("1.3")));
            Assert.False(loc.BeginsWith(new ReaderConfigLocation("1.2.3")));
            Assert.False(loc.BeginsWith(new ReaderConfigLocation(new[] { 1, 2, 3, 4 })));
        }
    }
}
