/*
 * Round-trips Hashtables, dictionaries and array lists through the toJson and FromJson extension
 * methods and checks how values come back. All numbers decode as double, nulls and nested
 * containers survive, and malformed or wrongly shaped text decodes to null.
 */
using System.Collections;
using System.Collections.Generic;
using Xunit;

namespace Velreza.Tests.Unity
{
    public class JsonTests
    {
        [Fact]
        public void HashtablesRoundTripWithNestedValues()
        {
            var table = new Hashtable
            {
                { "name", "a \"quoted\"\\ line\nbreak \u00e9" },
                { "price", 0.99 },
                { "count", 3 },
                { "ok", true },
                { "none", null },
                { "items", new ArrayList { 1, "two", new Hashtable { { "three", new ArrayList() } } } },
            };

            // Quotes, backslashes, newlines and non-ASCII text in the name must survive encoding
            // and decoding unchanged.
            var decoded = table.toJson().hashtableFromJson();

            Assert.Equal(table["name"], decoded["name"]);
            Assert.Equal(0.99, decoded["price"]);
            // Integers come back as doubles, so 3 decodes to 3.0.
            Assert.Equal(3.0, decoded["count"]);
            Assert.Equal(true, decoded["ok"]);
            Assert.True(decoded.ContainsKey("none"));
            Assert.Null(decoded["none"]);
            var items = (ArrayList)decoded["items"];
            Assert.Equal(new object[] { 1.0, "two" }, items.GetRange(0, 2).ToArray());
            Assert.Empty((ArrayList)((Hashtable)items[2])["three"]);
        }

        [Fact]
        public void DictionariesAndArraysDecode()
        {
            var json = new Dictionary<string, string> { { "k", "v" } }.toJson();

            Assert.Equal("v", json.hashtableFromJson()["k"]);
            Assert.Equal(new object[] { 1.0, 2.5 }, "[1, 2.5]".arrayListFromJson().ToArray());
            // Array text requested as a Hashtable gives null rather than an error.
            Assert.Null("[1]".hashtableFromJson());
            // The list is written compactly, with no spaces after commas.
            Assert.Equal("[1,\"a\",true]", new MiniJSONArrayList(new object[] { 1, "a", true }).ToString());
        }

        [Fact]
        public void MalformedTextGivesNull()
        {
            // Text that ends before the object or array is closed gives null.
            Assert.Null("{\"a\": ".hashtableFromJson());
            Assert.Null("[1, 2".arrayListFromJson());
        }
    }
}
