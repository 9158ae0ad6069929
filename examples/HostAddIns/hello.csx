// Sample script run by the add-in host example: counts the words of a sentence and reports the
// longest one.
using System;

var sentence = "the quick brown fox jumps over the lazy dog";
var words = sentence.Split(' ');
var longest = "";
foreach (var word in words)
{
    if (word.Length > longest.Length)
    {
        longest = word;
    }
}
Console.WriteLine($"script: {words.Length} words, longest is '{longest}'");
