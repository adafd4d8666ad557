/*
 * Checks that all three lookups give the unknown entry for an address the system GeoIP.dat is
 * expected to leave unplaced, for IPv6 text, and for an instance whose data file does not exist.
 */
using System;
using System.IO;
using GeoIP;
using Xunit;

public class CountryLookupClassTests
{
    [Fact]
    public void UnknownNetworkIPv6TextAndMissingFileGiveTheUnknownEntry()
    {
        CountryLookupClass clc = new CountryLookupClass("/usr/share/GeoIP/GeoIP.dat");
        // A new Guid name gives a path with no file.
        CountryLookupClass missing = new CountryLookupClass(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat"));
        foreach (Tuple<CountryLookupClass, String> lookup in new[] {
            Tuple.Create(clc, "192.168.1.1"), Tuple.Create(clc, "::1"), Tuple.Create(missing, "8.8.8.8") })
        {
            Assert.Equal("--", lookup.Item1.lookupCountryCode(lookup.Item2));
            Assert.Equal("不明", lookup.Item1.lookupCountryJName(lookup.Item2));
            Assert.Equal("N/A", lookup.Item1.lookupCountryName(lookup.Item2));
        }
    }
}
