/*
 * A short example of the library as a caller uses it: bags of ear tags written to an XML file and
 * read back, tag readings compared with text, a reading event built from text, and a reader
 * configuration location parsed and compared.
 */
using System;
using System.IO;
using Lannelin.Valbelio.GarlaFen;
using Lannelin.Valbelio.GarlaFen.Collections;
using Lannelin.Valbelio.Tag;

namespace LannelinValbelio.Example
{
    internal static class Program
    {
        private static void Main()
        {
            XmlTagBags bags = new XmlTagBags();
            TagBag lote = new TagBag("Lote-A");
            lote.tags.Add(new EarTag("Lote-A", "982000123456789", "UY 1234", "", ""));
            lote.tags.Add(new EarTag("Lote-A", "982000123456790", "UY 1235", "", ""));
            bags.Add(lote);
            bags.Add(new TagBag("Lote-B"));
            string file = Path.Combine(Path.GetTempPath(), "bags-example.xml");
            // The file holds a bags root with one bag element per bag; Lote-B is written with its
            // tags element but no tag items.
            bags.ToXMLFile(file);
            Console.WriteLine("Wrote " + bags.Count + " bags to " + file);

            // LoadXmlFile reads the whole file and passes the text to LoadXm, so a parse failure
            // gives null, while a missing file throws.
            XmlTagBags read = XmlTagBags.LoadXmlFile(file);
            // The lookup ignores case under the current culture, so lote-a finds the bag saved as
            // Lote-A; a miss would give null.
            TagBag found = read["lote-a"];
            // Deserialization keeps list order, so tags[0] is the first ear tag added before
            // saving.
            Console.WriteLine("Bag 'lote-a' found: " + (found != null) + ", " + found.tags.Count + " tags, first ear tag " + found.tags[0]);
            // Contains also ignores case: LOTE-B gives true, while Lote-C, never added, gives
            // false.
            Console.WriteLine("Contains 'LOTE-B': " + read.Contains("LOTE-B") + ", contains 'Lote-C': " + read.Contains("Lote-C"));
            // The unclosed elements make deserialization fail; LoadXm catches that and returns
            // null rather than throwing.
            Console.WriteLine("Unparsable text gives null: " + (XmlTagBags.LoadXm("<bags><bag>") == null));

            EIDTag reading = new EIDTag("982000123456789", "Stick Reader");
            Console.WriteLine("Reading equals \"982000123456789\": " + reading.Equals("982000123456789") + ", equals \"982000123456790\": " + reading.Equals("982000123456790"));
            Console.WriteLine("Ear tag equals \"UY 1234\": " + (found.tags[0] == "UY 1234"));

            DataReceivedEventArgs received = new DataReceivedEventArgs("858000000001234", "Panel Reader");
            Console.WriteLine("Event reading " + received.Value + " from " + received.Value.Source + " at " + received.Value.ReadDateTime.ToString("HH:mm:ss"));

            ReaderConfigLocation location = new ReaderConfigLocation("1.2.3");
            Console.WriteLine("Location " + location + ": last digit " + location.LastDigit + ", length " + location.Length
                + ", begins with 1.2: " + location.BeginsWith(new ReaderConfigLocation("1.2"))
                + ", begins with 1.3: " + location.BeginsWith(new ReaderConfigLocation("1.3")));
        }
    }
}
