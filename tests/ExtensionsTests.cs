/*
 * Checks the ProtectionBase string and object extensions with xUnit facts: integer parsing with
 * fallbacks, object-to-text conversion, URI encoding and decoding, and date parsing with and
 * without an explicit format.
 */
using System;
using ProtectionBase;
using Xunit;

public class ExtensionsTests
{
    [Fact]
    public void ReadsIntFromText()
    {
        Assert.Equal(42, "42".ParseInt());
        Assert.Equal(-1, "12a".ParseInt(-1));
        Assert.Equal(7, "7".ParseNullableInt());
        Assert.Null("".ParseNullableInt());
        Assert.Null(((string)null).ParseNullableInt());
        // Non-empty text that does not parse gives 0 here, while empty or null text gives null.
        Assert.Equal(0, "abc".ParseNullableInt());
    }

    [Fact]
    public void GivesObjectAsText()
    {
        Assert.Equal("5", 5.GetString());
        Assert.Equal("none", ((object)null).GetString("none"));
    }

    [Fact]
    public void EncodesAndDecodesUri()
    {
        Assert.Equal("a%20b%26c%2Fd", "a b&c/d".UriEncode());
        Assert.Equal("a b&c/d", "a%20b%26c%2Fd".UriDecode());
        Assert.Equal("x", ((string)null).UriEncode("x"));
        Assert.Equal("y", ((string)null).UriDecode("y"));
    }

    [Fact]
    public void ReadsDateInFormat()
    {
        var day = new DateTime(2026, 12, 14);
        Assert.Equal(day, "2026/12/14".GetDateTime());
        Assert.Equal(day, "14.12.2026".GetDateTime("dd.MM.yyyy"));
        // Without a format argument the dot-separated text is not accepted, so the result is null.
        Assert.Null("14.12.2026".GetDateTime());
        Assert.Equal(day, "junk".GetDateTime(defaultDateTime: day));
    }
}
