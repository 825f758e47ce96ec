/*
 * Prints each command-line argument with its integer, nullable integer and date parse results and
 * its URI encoding and decoding, writing "null" for absent values.
 */
#:project ../src/ProtectionBase.csproj
using ProtectionBase;

foreach (var value in args)
{
    Console.WriteLine($"\"{value}\": ParseInt={value.ParseInt()} ParseNullableInt={value.ParseNullableInt().GetString("null")} " +
        $"GetDateTime={value.GetDateTime().GetString("null")} UriEncode={value.UriEncode()} UriDecode={value.UriDecode()}");
}
