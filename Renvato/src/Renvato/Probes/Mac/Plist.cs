/*
 * Turns XML property list text into a PlistValue tree and offers queries over that tree. Parse
 * loads the XML, takes the first element under the root and hands it to ParseNode. ParseNode maps
 * each element name to a PlistValue case, recursing into arrays directly and into dicts through
 * ParseDictEntries, and the first error found stops the whole parse. FindDictValue, ResolvePath
 * and CollectValuesByKey walk a parsed tree to find values by key or path, while ScalarText and
 * ToStringRows flatten scalars and arrays of scalars into text rows. The nested FSharpFunc classes
 * are the callbacks handed to the F# list and sequence functions; those that capture no state are
 * shared through static Instance fields.
 */
using System;
using System.Xml;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Probes.Mac;

public static class Plist
{
    /// <summary>
    /// Parses an XML property list: the first element inside the root. Malformed text is an error.
    /// </summary>
    public static FSharpResult<PlistValue, string> Parse(string xml)
    {
        try
        {
            // Setting XmlResolver to null stops the document from fetching external entities or
            // DTDs named in the text, so loading depends only on the given string.
            XmlDocument document = new XmlDocument { XmlResolver = null };
            document.LoadXml(xml);
            // Only element children count, so whitespace, comments and processing instructions
            // around the top value are skipped; any elements after the first are ignored.
            FSharpList<XmlNode> children = GetElementChildren(document.DocumentElement);
            // A root with no element children, such as an empty root element, gives the looked-up
            // error text rather than a value.
            if (children.IsEmpty)
                return FSharpResult<PlistValue, string>.NewError(ResourceDecoder.LookupString(-1293345934));
            return ParseNode(children.Head);
        }
        catch (XmlException ex)
        {
            // Only XmlException is caught and turned into an Error carrying the parser's message,
            // so callers see both unreadable XML and unknown plist structure as Error results.
            return FSharpResult<PlistValue, string>.NewError(ex.Message);
        }
    }

    /// <summary>
    /// Builds an F# list of the element children of n in document order; non-element nodes are
    /// dropped by ElementNodeFilter.
    /// </summary>
    internal static FSharpList<XmlNode> GetElementChildren(XmlNode n) =>
        SeqModule.ToList(SeqModule.Filter(ElementNodeFilter.Instance, SeqModule.Cast<XmlNode>(n.ChildNodes)));

    /// <summary>
    /// Maps one element to a PlistValue by comparing its Name with looked-up tag names, recursing
    /// for container elements; an unrecognised name yields an Error naming it.
    /// </summary>
    internal static FSharpResult<PlistValue, string> ParseNode(XmlNode n)
    {
        // Name includes any namespace prefix, so every comparison below is against the full
        // qualified name.
        string localName = n.Name;
        // This comparison is negated: an element matching this name skips all the checks and falls
        // to the end, where it becomes a String holding its untrimmed InnerText.
        if (!string.Equals(localName, ResourceDecoder.LookupString(-1293360588)))
        {
            // Two different tag names both become Number, kept as trimmed text rather than
            // converted, so no numeric range or format check happens here.
            if (string.Equals(localName, ResourceDecoder.LookupString(-1293268595)) || string.Equals(localName, ResourceDecoder.LookupString(-1293347620)))
            {
                return FSharpResult<PlistValue, string>.NewOk(PlistValue.NewNumber(n.InnerText.Trim()));
            }

            // Bool elements carry no content; only the element name decides true or false.
            if (string.Equals(localName, ResourceDecoder.LookupString(-1293203729)))
            {
                return FSharpResult<PlistValue, string>.NewOk(PlistValue.NewBool(true));
            }

            if (string.Equals(localName, ResourceDecoder.LookupString(-1293270031)))
            {
                return FSharpResult<PlistValue, string>.NewOk(PlistValue.NewBool(false));
            }

            if (string.Equals(localName, ResourceDecoder.LookupString(-1293238560)))
            {
                return FSharpResult<PlistValue, string>.NewOk(PlistValue.NewDate(n.InnerText.Trim()));
            }

            // Removes every whitespace character anywhere in the text, so content split over lines
            // like "AB\n  CD" is stored as "ABCD"; no decoding is done.
            if (string.Equals(localName, ResourceDecoder.LookupString(-1293388478)))
            {
                string text = n.InnerText;
                return FSharpResult<PlistValue, string>.NewOk(PlistValue.NewData(
                    string.Concat(SeqModule.Filter(NonWhitespaceFilter.Instance, text))));
            }

            if (string.Equals(localName, ResourceDecoder.LookupString(-1293248135)))
            {
                // Every child is parsed before checking, then TryPick returns the first error in
                // document order, so one bad child fails the whole array.
                var list = ListModule.Map(NodeParser.Instance, GetElementChildren(n));
                FSharpOption<string> errOption = ListModule.TryPick(ErrorExtractor.Instance, list);
                if (errOption != null)
                    return FSharpResult<PlistValue, string>.NewError(errOption.Value);
                // Choose keeps the Ok values; at this point all are Ok, so the array has one entry
                // per child element in order.
                return FSharpResult<PlistValue, string>.NewOk(PlistValue.NewArray(
                    ListModule.Choose(OkExtractor.Instance, list)));
            }

            if (string.Equals(localName, ResourceDecoder.LookupString(-1293359015)))
            {
                // Dict children must alternate key element and value element; ParseDictEntries
                // checks this and starts from an empty accumulator.
                FSharpResult<FSharpList<Tuple<string, PlistValue>>, string> dictResult =
                    ParseDictEntries(GetElementChildren(n), FSharpList<Tuple<string, PlistValue>>.Empty);

                if (dictResult.Tag == FSharpResult<FSharpList<Tuple<string, PlistValue>>, string>.Tags.Error)
                    return FSharpResult<PlistValue, string>.NewError(dictResult.ErrorValue);

                FSharpList<Tuple<string, PlistValue>> pairs = dictResult.ResultValue;
                return FSharpResult<PlistValue, string>.NewOk(PlistValue.NewDict(pairs));
            }

            // The message is the looked-up prefix, the offending element name and the looked-up
            // suffix.
            return FSharpResult<PlistValue, string>.NewError(
                string.Concat(ResourceDecoder.LookupString(-1293347637), localName, ResourceDecoder.LookupString(-1293358443)));
        }

        return FSharpResult<PlistValue, string>.NewOk(PlistValue.NewString(n.InnerText));
    }

    /// <summary>
    /// Gives the text of a scalar value, or None (null) for arrays and dicts. Bool maps back to the
    /// same looked-up names ParseNode matches for true and false, so its text round-trips.
    /// </summary>
    public static FSharpOption<string> ScalarText(PlistValue v)
    {
        switch (v.Tag)
        {
            case PlistValue.Tags.PString:
                PlistValue.PString pString = (PlistValue.PString)v;
                return FSharpOption<string>.Some(pString.item);
            case PlistValue.Tags.PNumber:
                PlistValue.PNumber pNumber = (PlistValue.PNumber)v;
                return FSharpOption<string>.Some(pNumber.item);
            case PlistValue.Tags.PBool:
                PlistValue.PBool pBool = (PlistValue.PBool)v;
                bool value = pBool.item;
                string item;
                if (value)
                {
                    item = ResourceDecoder.LookupString(-1293203729);
                }
                else
                {
                    item = ResourceDecoder.LookupString(-1293270031);
                }

                return FSharpOption<string>.Some(item);
            case PlistValue.Tags.PDate:
                PlistValue.PDate pDate = (PlistValue.PDate)v;
                return FSharpOption<string>.Some(pDate.item);
            case PlistValue.Tags.PData:
                PlistValue.PData pData = (PlistValue.PData)v;
                return FSharpOption<string>.Some(pData.item);
            default:
                return null;
        }
    }

    /// <summary>
    /// Turns a value into rows of (column, text) pairs, each row holding one pair under a fixed
    /// looked-up column name. An array of scalars gives one row per element, e.g. an array holding
    /// Number "1" and String "a" yields [[(col,"1")],[(col,"a")]]; a lone scalar gives a single
    /// row; a dict, or an array with any nested array or dict, gives an Error.
    /// </summary>
    public static FSharpResult<FSharpList<FSharpList<Tuple<string, string>>>, string> ToStringRows(
        PlistValue v)
    {
        switch (v.Tag)
        {
            case PlistValue.Tags.PArray:
                PlistValue.PArray pArray = (PlistValue.PArray)v;
                FSharpList<PlistValue> item = pArray.item;
                FSharpList<FSharpOption<string>> values = ListModule.Map(ScalarTextSelector.Instance, item);
                // Rejects the whole array if any element has no scalar text, before OptionToRow
                // calls .Value on each.
                if (ListModule.Exists(IsNoneOption.Instance, values))
                {
                    return
                        FSharpResult<FSharpList<FSharpList<Tuple<string, string>>>, string>.NewError(ResourceDecoder.LookupString(-1293346923));
                }

                return FSharpResult<FSharpList<FSharpList<Tuple<string, string>>>, string>.NewOk(
                    ListModule.Map(OptionToRow.Instance, values));
            case PlistValue.Tags.PBool:
            case PlistValue.Tags.PDate:
            case PlistValue.Tags.PData:
            case PlistValue.Tags.PNumber:
            case PlistValue.Tags.PString:
                // ScalarText returns Some for every tag listed here, so .Value is never reached
                // with None.
                return
                    FSharpResult<FSharpList<FSharpList<Tuple<string, string>>>, string>.NewOk(FSharpList<
                        FSharpList<Tuple<string, string>>>.Cons(FSharpList<Tuple<string, string>>.Cons(
                        new Tuple<string, string>(ResourceDecoder.LookupString(-1293324801), ScalarText(v).Value),
                        FSharpList<Tuple<string, string>>.Empty), FSharpList<FSharpList<Tuple<string, string>>>.Empty));
        }

        // Reached for PDict, the only tag not handled above.
        return
            FSharpResult<FSharpList<FSharpList<Tuple<string, string>>>, string>.NewError(ResourceDecoder.LookupString(-1293346887));
    }

    /// <summary>
    /// Returns the value of the first entry whose key equals k exactly (ordinal, case-sensitive),
    /// or None when dictVal is not a dict or has no such key. Entries keep document order and
    /// duplicates are not removed, so the earliest duplicate wins.
    /// </summary>
    public static FSharpOption<PlistValue> FindDictValue(string k, PlistValue dictVal)
    {
        switch (dictVal.Tag)
        {
            case PlistValue.Tags.PDict:
                PlistValue.PDict pDict = (PlistValue.PDict)dictVal;
                FSharpOption<Tuple<string, PlistValue>> found =
                    ListModule.TryFind(new KeyMatcher(k), pDict.item);
                if (found != null)
                {
                    FSharpOption<Tuple<string, PlistValue>> item = found;
                    Tuple<string, PlistValue> value = item.Value;
                    return FSharpOption<PlistValue>.Some(value.Item2);
                }

                return null;
        }

        return null;
    }

    /// <summary>
    /// Searches the whole tree depth-first for entries keyed k, returning their values in
    /// pre-order. A matching entry's own value comes before any matches found inside it: for k "a"
    /// and a dict {a: {a: 1}} the result is [{a: 1}, 1]. Arrays are searched element by element;
    /// scalars contribute nothing.
    /// </summary>
    public static FSharpList<PlistValue> CollectValuesByKey(string k, PlistValue v)
    {
        switch (v.Tag)
        {
            case PlistValue.Tags.PArray:
                PlistValue.PArray pArray = (PlistValue.PArray)v;
                return ListModule.Collect(new ValueKeyCollector(k), pArray.item);
            case PlistValue.Tags.PDict:
                PlistValue.PDict pDict = (PlistValue.PDict)v;
                return ListModule.Collect(new KeyValueCollector(k), pDict.item);
        }

        return FSharpList<PlistValue>.Empty;
    }

    /// <summary>
    /// Follows path one segment at a time from v: a segment is an index into an array or a key into
    /// a dict. An empty path returns v itself; a missing key, an unparsable or out-of-range index,
    /// or a step into a scalar gives None. Example: ["items", "0"] on a dict whose items entry is a
    /// two-element array returns that array's first element.
    /// </summary>
    public static FSharpOption<PlistValue> ResolvePath(FSharpList<string> path, PlistValue v)
    {
        // The loop stands in for recursion: each step rebinds path and v and continues, so deep
        // paths don't grow the stack.
        while (true)
        {
            FSharpList<string> l;
            // An F# list is empty exactly when TailOrNull is null, so this branch runs while
            // segments remain.
            if (path.TailOrNull != null)
            {
                l = path;
                switch (v.Tag)
                {
                    case PlistValue.Tags.PArray:
                        PlistValue.PArray arr = (PlistValue.PArray)v;
                        string key1 = l.HeadOrDefault;
                        FSharpList<string> tail1 = l.TailOrNull;
                        FSharpList<PlistValue> xs = arr.item;
                        int n;
                        // int.TryParse accepts a sign and surrounding whitespace, so "-1" parses
                        // and is then rejected by the range check below.
                        if (!int.TryParse(key1, out n))
                            return null;
                        if (n < 0 || n >= xs.Length)
                            return null;
                        path = tail1;
                        // Indexing an F# list walks it from the head, so the cost grows with n.
                        v = xs[n];
                        // loop tail call
                        continue;
                    case PlistValue.Tags.PDict:
                        string key = l.HeadOrDefault;
                        FSharpList<string> tail = l.TailOrNull;
                        FSharpOption<PlistValue> sub = FindDictValue(key, v);
                        if (sub != null)
                        {
                            path = tail;
                            v = sub.Value;
                            // loop tail call
                            continue;
                        }

                        return null;
                }

                // Scalar values have no children, so a remaining segment can't be followed.
                return null;
            }

            PlistValue vOut = v;
            return FSharpOption<PlistValue>.Some(vOut);
        }
    }

    /// <summary>
    /// Consumes dict children two at a time as a key element and its value, prepending each (key
    /// text, value) pair to acc, then reverses acc at the end so the result keeps document order. A
    /// value's parse error is returned as is; a node left without a partner, or a pair not starting
    /// with the key-named element, produces an Error naming that node. Empty input gives an empty
    /// Ok list.
    /// </summary>
    internal static FSharpResult<FSharpList<Tuple<string, PlistValue>>, string> ParseDictEntries(
        FSharpList<XmlNode> nodes, FSharpList<Tuple<string, PlistValue>> acc)
    {
        while (true)
        {
            FSharpList<XmlNode> nl;
            XmlNode first;
            if (nodes.TailOrNull != null)
            {
                nl = nodes;
                // True when at least two nodes remain, so a key always has a value node after it.
                if (nl.TailOrNull.TailOrNull != null)
                {
                    XmlNode secondNode;
                    if (string.Equals(nl.HeadOrDefault.Name, ResourceDecoder.LookupString(-1293248971)))
                    {
                        XmlNode node = nl.TailOrNull.HeadOrDefault;
                        FSharpList<XmlNode> rest = nl.TailOrNull.TailOrNull;
                        XmlNode keyNode = nl.HeadOrDefault;
                        FSharpResult<PlistValue, string> parsed = ParseNode(node);
                        if (parsed.Tag == FSharpResult<PlistValue, string>.Tags.Error)
                            return FSharpResult<FSharpList<Tuple<string, PlistValue>>, string>.NewError(parsed.ErrorValue);

                        PlistValue value = parsed.ResultValue;
                        FSharpList<XmlNode> nodes1 = rest;
                        // The key is the key element's untrimmed InnerText, and duplicate keys are
                        // all kept.
                        acc = FSharpList<Tuple<string, PlistValue>>.Cons(new Tuple<string, PlistValue>(keyNode.InnerText, value), acc);
                        nodes = nodes1;
                        // loop tail call
                        continue;
                    }

                    secondNode = nl.HeadOrDefault;
                    // Same message layout as the single-leftover case below, built from the
                    // looked-up prefix, the node name and the looked-up suffix.
                    return FSharpResult<FSharpList<Tuple<string, PlistValue>>, string>.NewError(
                        string.Concat(ResourceDecoder.LookupString(-1293346842), secondNode.Name, ResourceDecoder.LookupString(-1293346879)));
                }

                // A single leftover node can't form a pair, whatever its name.
                first = nl.HeadOrDefault;
                return FSharpResult<FSharpList<Tuple<string, PlistValue>>, string>.NewError(
                    string.Concat(ResourceDecoder.LookupString(-1293346842), first.Name, ResourceDecoder.LookupString(-1293346879)));
            }

            return FSharpResult<FSharpList<Tuple<string, PlistValue>>, string>.NewOk(
                ListModule.Reverse(acc));
        }
    }

    [global::System.Serializable]
    internal sealed class KeyMatcher : FSharpFunc<Tuple<string, PlistValue>, bool>
    {
        public string key;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal KeyMatcher(string a)
        {
            key = a;
        }

        public override bool Invoke(Tuple<string, PlistValue> a)
        {
            string args1 = a.Item1;
            PlistValue _ = a.Item2;
            string args = args1;
            return string.Equals(args, key);
        }
    }

    [global::System.Serializable]
    internal sealed class ElementNodeFilter : FSharpFunc<XmlNode, bool>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal ElementNodeFilter()
        {
        }

        internal static readonly ElementNodeFilter Instance = new ElementNodeFilter();

        public override bool Invoke(XmlNode a)
        {
            return a.NodeType == XmlNodeType.Element;
        }
    }

    [global::System.Serializable]
    internal sealed class KeyValueCollector : FSharpFunc<Tuple<string, PlistValue>, FSharpList<PlistValue>>
    {
        public string key;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal KeyValueCollector(string a)
        {
            key = a;
        }

        public override FSharpList<PlistValue> Invoke(Tuple<string, PlistValue> a)
        {
            string kName = a.Item1;
            PlistValue v = a.Item2;
            FSharpList<PlistValue> appendBase;
            if (string.Equals(kName, key))
            {
                appendBase = FSharpList<PlistValue>.Cons(v, FSharpList<PlistValue>.Empty);
            }
            else
            {
                appendBase = FSharpList<PlistValue>.Empty;
            }

            return Operators.op_Append(appendBase, CollectValuesByKey(key, v));
        }
    }

    [global::System.Serializable]
    internal sealed class ValueKeyCollector : FSharpFunc<PlistValue, FSharpList<PlistValue>>
    {
        public string key;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal ValueKeyCollector(string a)
        {
            key = a;
        }

        public override FSharpList<PlistValue> Invoke(PlistValue a)
        {
            return CollectValuesByKey(key, a);
        }
    }

    [global::System.Serializable]
    internal sealed class IsNoneOption : FSharpFunc<FSharpOption<string>, bool>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal IsNoneOption()
        {
        }

        internal static readonly IsNoneOption Instance = new IsNoneOption();

        public override bool Invoke(FSharpOption<string> a)
        {
            return a == null;
        }
    }

    [global::System.Serializable]
    internal sealed class OptionToRow : FSharpFunc<FSharpOption<string>, FSharpList<Tuple<string, string>>>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal OptionToRow()
        {
        }

        internal static readonly OptionToRow Instance = new OptionToRow();

        public override FSharpList<Tuple<string, string>> Invoke(FSharpOption<string> a)
        {
            return FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293324801), a.Value),
                FSharpList<Tuple<string, string>>.Empty);
        }
    }

    [global::System.Serializable]
    internal sealed class NonWhitespaceFilter : FSharpFunc<char, bool>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal NonWhitespaceFilter()
        {
        }

        internal static readonly NonWhitespaceFilter Instance = new NonWhitespaceFilter();

        public override bool Invoke(char a)
        {
            return !char.IsWhiteSpace(a);
        }
    }

    [global::System.Serializable]
    internal sealed class ErrorExtractor : FSharpFunc<FSharpResult<PlistValue, string>, FSharpOption<string>>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal ErrorExtractor()
        {
        }

        internal static readonly ErrorExtractor Instance = new ErrorExtractor();

        public override FSharpOption<string> Invoke(FSharpResult<PlistValue, string> a)
        {
            if (a.Tag == FSharpResult<PlistValue, string>.Tags.Error)
            {
                return FSharpOption<string>.Some(a.ErrorValue);
            }

            return null;
        }
    }

    [global::System.Serializable]
    internal sealed class OkExtractor : FSharpFunc<FSharpResult<PlistValue, string>, FSharpOption<PlistValue>>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal OkExtractor()
        {
        }

        internal static readonly OkExtractor Instance = new OkExtractor();

        public override FSharpOption<PlistValue> Invoke(FSharpResult<PlistValue, string> a)
        {
            if (a.Tag == FSharpResult<PlistValue, string>.Tags.Ok)
            {
                return FSharpOption<PlistValue>.Some(a.ResultValue);
            }

            return null;
        }
    }

    [global::System.Serializable]
    internal sealed class NodeParser : FSharpFunc<XmlNode, FSharpResult<PlistValue, string>>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal NodeParser()
        {
        }

        internal static readonly NodeParser Instance = new NodeParser();

        public override FSharpResult<PlistValue, string> Invoke(XmlNode a)
        {
            return ParseNode(a);
        }
    }

    [global::System.Serializable]
    internal sealed class ScalarTextSelector : FSharpFunc<PlistValue, FSharpOption<string>>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal ScalarTextSelector()
        {
        }

        internal static readonly ScalarTextSelector Instance = new ScalarTextSelector();

        public override FSharpOption<string> Invoke(PlistValue a)
        {
            return ScalarText(a);
        }
    }
}
