/*
 * Builds text from lists of numbers and splits text into pieces around commas, quotes and
 * parentheses, with every literal piece of output fetched by numeric id from LookupStrings.etg.
 * The Append methods write the string for id -1277324119, then the elements (all but the last
 * going through a separator format), then the string for id -1277324143. The Split methods take
 * the input by ref and shrink it as they go, so calling one repeatedly on the same string consumes
 * it piece by piece. A static table of string pairs, built once when the class is first used,
 * drives ApplyReplacement, which records its outcome in LastLookupMatched.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;

internal sealed class ListFormatter
{
    #region Constructors

    public ListFormatter() { }
    #endregion

    #region Public Methods
    /// <summary>
    /// Looked up by the same id that AppendDoubleList(List&lt;List&lt;int&gt;&gt;) writes between
    /// groups and AppendPrefixedIntList writes after each element except the last.
    /// </summary>
    public static string ItemSeparator = LookupStrings.etg(-1277344693);
    public static string PlaceholderText = LookupStrings.etg(-1277303729);
    public static double Epsilon = 0.00000001;
    /// <summary>
    /// Written only by ApplyReplacement, and only when its input is found as a key or as a value;
    /// on any other input the earlier result stays in place.
    /// </summary>
    public static bool LastLookupMatched = false;
    #endregion

    /// <summary>
    /// Static initializers run in textual order, so the lookup fields above are set before this
    /// table is built.
    /// </summary>
    private static Hashtable replacementTable = getEntityNameHash();

    #region Member Functions

    /// <summary>
    /// Appends to whatever text already holds. Each non-last value is passed through format id
    /// -1277310366, and the last is written bare, so three values give the opening string, two
    /// formatted numbers, one plain number, then the closing string. An empty list gives just the
    /// opening and closing strings.
    /// </summary>
    internal static void AppendDoubleList(List<double> values, ref string text)
    {
        text = text + LookupStrings.etg(-1277324119);
        for (int i = 0; i < values.Count; i++)
        {
            string item = string.Empty;
            // Invariant culture keeps the decimal separator the same whatever the thread culture
            // is.
            string number = values[i].ToString(LookupStrings.etg(-1277302439), CultureInfo.InvariantCulture.NumberFormat);
            if (values.Count == 1 || i == values.Count - 1)
            {
                item = number;
            }
            else
            {
                item = string.Format(LookupStrings.etg(-1277310366), number);
            }
            text = text + item;
        }
        text = text + LookupStrings.etg(-1277324143);
    }

    /// <summary>
    /// Works like the double overload but takes ints, and the last value uses ToString() with no
    /// culture argument.
    /// </summary>
    internal static void AppendDoubleList(List<int> values, ref string text)
    {
        text = text + LookupStrings.etg(-1277324119);
        for (int i = 0; i < values.Count; i++)
        {
            string item = string.Empty;
            if (values.Count == 1 || i == values.Count - 1)
            {
                item = values[i].ToString();
            }
            else
            {
                item = string.Format(LookupStrings.etg(-1277310366), values[i]);
            }
            text = text + item;
        }
        text = text + LookupStrings.etg(-1277324143);
    }

    /// <summary>
    /// Every element goes through a format: id -1277310353 for all but the last and id -1277302293
    /// for the last. A one-element list therefore uses only the last-element format.
    /// </summary>
    internal static void AppendFormattedIntList(List<int> values, ref string text)
    {
        text = text + LookupStrings.etg(-1277324119);
        for (int i = 0; i < values.Count; i++)
        {
            string item = string.Empty;
            if (values.Count == 1 || i == values.Count - 1)
            {
                item = string.Format(LookupStrings.etg(-1277302293), values[i]);
            }
            else
            {
                item = string.Format(LookupStrings.etg(-1277310353), values[i]);
            }
            text = text + item;
        }
        text = text + LookupStrings.etg(-1277324143);
    }

    /// <summary>
    /// Assigns text rather than appending, so the caller's earlier content is replaced. Within each
    /// group the first element uses format -1277310373, the last uses -1277302323 and any between
    /// use -1277310353. A one-element group hits the first branch only.
    /// </summary>
    internal static void AppendDoubleList(List<List<int>> groups, ref string text)
    {
        text = LookupStrings.etg(-1277324119);
        for (int i = 0; i < groups.Count; i++)
        {
            for (int j = 0; j < groups[i].Count; j++)
            {
                string item = string.Empty;
                if (j == 0)
                {
                    item = string.Format(LookupStrings.etg(-1277310373), groups[i][j]);
                }
                else if (j == groups[i].Count - 1)
                {
                    item = string.Format(LookupStrings.etg(-1277302323), groups[i][j]);
                }
                else
                {
                    item = string.Format(LookupStrings.etg(-1277310353), groups[i][j]);
                }
                text = text + item;

                // The group separator is written inside the inner loop, so an empty group emits
                // neither elements nor a separator. With groups [1,2] and [3], the separator falls
                // after 2 and nothing follows 3.
                if (j == groups[i].Count - 1 && i != groups.Count - 1)
                {
                    text = text + LookupStrings.etg(-1277344693);
                }
            }
        }
        text = text + LookupStrings.etg(-1277324143);
    }

    /// <summary>
    /// Assigns text rather than appending. Each element is written as the prefix string for id
    /// -1277348050 followed by the number, with ItemSeparator's string after every element but the
    /// last.
    /// </summary>
    internal static void AppendPrefixedIntList(List<int> values, ref string text)
    {
        text = LookupStrings.etg(-1277324119);
        for (int i = 0; i < values.Count; i++)
        {
            string item = string.Empty;
            if (values.Count == 1 || i == values.Count - 1)
            {
                item = LookupStrings.etg(-1277348050) + Convert.ToString(values[i]);
            }
            else
            {
                item = LookupStrings.etg(-1277348050) + Convert.ToString(values[i]) + LookupStrings.etg(-1277344693);
            }
            text = text + item;
        }
        text = text + LookupStrings.etg(-1277324143);
    }

    /// <summary>
    /// Cuts the first comma-separated field off a and returns it in b, ignoring commas between
    /// single quotes. For a = "x,'y,z',w", successive calls yield "x", then "'y,z'" (the comma
    /// inside the quotes is skipped), then "w" with a left empty. An empty a leaves both arguments
    /// unchanged.
    /// </summary>
    internal static void SplitFirstField(ref string a, ref string b)
    {
        int beginIndex = 0;
        bool bInQuotes = false;


        for (int i = 0; i < a.Length; i++)
        {
            if (a[i] == '\'')
            {
                bInQuotes = !bInQuotes;
            }

            // This check comes before the comma test, so a trailing comma stays in the field. For
            // "x," the result is b = "x," and a = "".
            if (i == a.Length - 1)//last loop
            {
                b = a.Substring(beginIndex);
                a = string.Empty;
                return;
            }
            else
            {
                if (a[i] == ',' && !bInQuotes)
                {
                    // beginIndex is always 0 here, so the length argument i takes everything
                    // before the comma, and the comma itself goes to neither part.
                    b = a.Substring(beginIndex, i);
                    a = a.Substring(i + 1, a.Length - 1 - i);

                    return;

                }

            }
        }
    }

    /// <summary>
    /// Splits at the first single quote and drops it: "ab'cd" gives b = "ab" and a = "cd". Without
    /// a quote, b takes all of a and a becomes empty.
    /// </summary>
    internal static void SplitQuotedField(ref string a, ref string b)
    {
        int index = a.IndexOf('\'');
        if (index > -1)
        {
            b = a.Substring(0, index);
            a = a.Remove(0, index + 1);
        }
        else
        {
            b = a;
            a = string.Empty;
        }
    }

    /// <summary>
    /// Keeps the text between the first '(' and the last ')', so "f(a(b))c" gives "a(b)". When
    /// there is no '(', IndexOf returns -1 and Remove(0, 0) removes nothing. A ')' must remain
    /// after that step for the final Remove to have a valid index.
    /// </summary>
    internal static string ExtractParenthesizedText(string a)
    {
        int index = a.IndexOf('(');
        a = a.Remove(0, index + 1);
        int index1 = a.LastIndexOf(')');
        a = a.Remove(index1);

        return a;
    }

    /// <summary>
    /// Splits at the first '(' and drops it: "f(x)" gives b = "f" and a = "x)". That leftover can
    /// then go to SplitAtCloseParen.
    /// </summary>
    internal static void SplitAtOpenParen(ref string a, ref string b)
    {
        int index = a.IndexOf('(');
        if (index > -1)
        {
            b = a.Substring(0, index);
            a = a.Remove(0, index + 1);
        }
        else
        {
            b = a;
            a = string.Empty;
        }
    }

    /// <summary>
    /// Same pattern as SplitAtOpenParen but on the first ')': "x)" gives b = "x" and a = "".
    /// </summary>
    internal static void SplitAtCloseParen(ref string a, ref string b)
    {
        int index = a.IndexOf(')');
        if (index > -1)
        {
            b = a.Substring(0, index); ;
            a = a.Remove(0, index + 1);
        }
        else
        {
            b = a;
            a = string.Empty;
        }
    }

    /// <summary>
    /// Runs from the static initializer of replacementTable. It assigns that field directly and
    /// also returns the same table, which the initializer then stores again. Even positions in ids
    /// are keys and odd positions are their values.
    /// </summary>
    private static Hashtable getEntityNameHash()
    {
        // Pairs of string ids: key, value.
        int[] ids = new int[]
        {
            -1277310394, -1277322416,
            -1277310285, -1277322800,
            -1277310273, -1277327418,
            -1277310293, -1277323206,
            -1277310314, -1277322994,
            -1277310335, -1277322985,
            -1277310324, -1277322952,
            -1277324169, -1277324348,
            -1277324178, -1277322930,
            -1277323455, -1277323484,
            -1277323443, -1277322834,
            -1277310209, -1277325302,
            -1277324317, -1277327545,
            -1277324306, -1277327429,
            -1277310229, -1277322347,
            -1277310250, -1277323179,
            -1277310270, -1277323010,
            -1277310259, -1277310150,
            -1277322912, -1277322912,
            -1277310201, -1277322217,
            -1277310094, -1277321545,
            -1277310083, -1277321498,
            -1277310104, -1277322545,
            -1277310117, -1277322173,
            -1277310144, -1277324847,
            -1277310029, -1277323191,
            -1277324099, -1277324099,
            -1277310024, -1277325263,
            -1277310037, -1277322543,
            -1277310058, -1277327373,
            -1277310079, -1277321392,
            -1277310068, -1277322382,
            -1277309953, -1277324851,
            -1277309974, -1277323056,
            -1277309994, -1277322868,
            -1277310015, -1277322708,
            -1277310003, -1277322925,
            -1277309895, -1277322812,
            -1277309915, -1277322693,
            -1277309936, -1277322627,
            -1277309924, -1277322572,
            -1277309944, -1277322583,
            -1277309835, -1277323136,
            -1277309856, -1277324705,
            -1277323335, -1277323491,
            -1277309869, -1277321661,
            -1277309857, -1277325187,
            -1277309877, -1277321559,
            -1277309769, -1277324959,
            -1277309762, -1277324977,
            -1277309781, -1277321458,
            -1277309802, -1277322085,
            -1277309823, -1277324816,
            -1277309810, -1277325055,
            -1277322957, -1277322957,
            -1277309703, -1277323119,
            -1277309723, -1277322305,
            -1277309744, -1277322261,
            -1277309731, -1277321244,
            -1277309752, -1277301745,
            -1277309637, -1277325147,
            -1277309658, -1277321872,
            -1277309677, -1277322670,
            -1277309666, -1277322236,
            -1277309687, -1277327407,
            -1277309580, -1277322353,
            -1277309593, -1277322511,
            -1277309614, -1277325267,
            -1277309603, -1277322915,
            -1277321371, -1277321371,
            -1277327386, -1277327386,
            -1277309622, -1277323220,
            -1277322523, -1277322523,
            -1277309513, -1277324798,
            -1277309533, -1277324759,
            -1277309522, -1277309522,
            -1277309542, -1277322739,
            -1277309562, -1277322724,
            -1277309454, -1277321647,
            -1277309442, -1277321959,
            -1277309463, -1277321838,
            -1277309484, -1277321893,
            -1277309497, -1277322045,
            -1277309390, -1277321747,
            -1277309378, -1277321737,
            -1277309399, -1277321694,
            -1277324110, -1277321536,
            -1277323375, -1277321410,
            -1277324198, -1277324225,
            -1277323356, -1277323423,
            -1277309420, -1277321719,
            -1277309433, -1277325184,
            -1277324217, -1277324263,
            -1277309326, -1277309315,
            -1277309370, -1277321254,
            -1277324327, -1277327443,
            -1277309262, -1277300174,
            -1277309249, -1277322683,
            -1277309269, -1277323151,
            -1277309290, -1277321604,
            -1277309311, -1277321991,
            -1277309300, -1277321924,
            -1277309185, -1277322117,
            -1277309206, -1277322185,
            -1277309225, -1277324937,
            -1277309220, -1277324698,
            -1277309233, -1277322463,
            -1277324189, -1277321446,
            -1277309126, -1277321290,
            -1277309151, -1277321324,
            -1277309140, -1277322471,
            -1277309153, -1277321232,
            -1277309174, -1277324884,
            -1277323072, -1277323072,
            -1277309065, -1277309065,
            -1277309086, -1277322781,
            -1277309075, -1277309096,
            -1277308993, -1277309020,
            -1277309043, -1277308936,
            -1277308974, -1277308963,
            -1277312985, -1277313006,
            -1277313009, -1277324549,
            -1277312908, -1277312927,
            -1277312957, -1277324995,
            -1277312946, -1277324377,
            -1277312839, -1277324477,
            -1277312860, -1277324443,
            -1277312873, -1277324530,
            -1277312894, -1277324500,
            -1277312881, -1277324486,
            -1277312774, -1277324577,
            -1277312793, -1277324640,
            -1277312814, -1277325085
        };

        replacementTable = new System.Collections.Hashtable();
        // Steps by two, so the array must have an even length. Several pairs repeat the same id,
        // making those keys map to themselves.
        for (int i = 0; i < ids.Length; i += 2)
        {
            replacementTable.Add(LookupStrings.etg(ids[i]), LookupStrings.etg(ids[i + 1]));
        }
        return replacementTable;
    }

    /// <summary>
    /// Checks whether a is already a value before trying it as a key. A value input leaves a
    /// unchanged and sets LastLookupMatched to false, while a key-only input is replaced by its
    /// value and sets it to true. For a self-mapped pair the value test wins, so the flag becomes
    /// false.
    /// </summary>
    public static void ApplyReplacement(ref string a)
    {
        if (!replacementTable.ContainsValue(a))
        {
            if (replacementTable.ContainsKey(a))
            {
                a = replacementTable[a].ToString();
                ListFormatter.LastLookupMatched = true;
            }
        }
        else
        {
            ListFormatter.LastLookupMatched = false;
        }
    }
    #endregion
}
