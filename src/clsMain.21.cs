/*
 * Builds a single markup snippet from a configuration record and the request parameters. The form
 * is chosen by myInf.KFType and, within some types, by ShowType, Par1 or whether strPar1 is empty.
 * Each generated form is a concatenation of fixed fragments returned by StringDecoder.Decode, with
 * caller values placed verbatim between them. Types 2 and 8 can instead hand back
 * myInf.CustomCodes unchanged. The method keeps no state and calls no other member of the class,
 * so the result depends only on its two arguments. Any exception raised while building is
 * swallowed and turned into an empty string, so "" means both "nothing to show" and "failed".
 */
using System;
using TextDecoding;

namespace SoldeVex

{
    public partial class clsMain
    {
        /// <summary>
        /// Returns the snippet for myInf.KFType. Types 1, 2, 3, 8, 9 and 10 each produce output;
        /// every other value ends in an empty string. myInput supplies only strPar1 and strPar2.
        /// myInf supplies the type, ShowType, Par1 to Par3, AccountName and CustomCodes, and each
        /// branch reads a different subset of these fields.
        /// </summary>
        public string getOnlineKFCodes(DSStructon.clsMain.stInParamter myInput, DSStructon.clsMain.stKFConfig myInf)
        {
            // Every path through the switch assigns text before its break, and the catch assigns
            // it too. That is why the single return at the end compiles without an initial value
            // here.
            string text;
            // The try wraps the whole switch. If a later append throws, any text already built for
            // type 9 or 10 is thrown away and replaced by "", so a partly built snippet is never
            // returned.
            try
            {
                // Types 1, 2 and 3 have their own cases. Types 8, 9 and 10 and all unlisted values
                // go to the default, where nested comparisons separate them.
                switch (myInf.KFType)
                {
                    // Type 1 only produces output when strPar1 is not the empty string. A null
                    // strPar1 is not equal to "" and so passes this check; string.Concat then
                    // treats the null as empty.
                    case 1:
                        if (myInput.strPar1 != "")
                        {
                            // The order is fragment, strPar2, fragment, strPar1, fragment.
                            // Swapping the two parameters would put each value into the other's
                            // slot between the fixed pieces.
                            text = string.Concat(new string[]
			                {
				                StringDecoder.Decode("PABzAGMAcgBpAHAAdAA+AGQAbwBjAHUAbQBlAG4AdAAuAHcAcgBpAHQAZQAoACIAPABzAGMAcgAiACsAIgBpAHAAdAAgAGwAYQBuAGcAdQBhAGcAZQA9AFwAIgBqAGEAdgBhAHMAYwByAGkAcAB0AFwAIgAgAHMAcgBjAD0AXAAiAA=="),
				                myInput.strPar2,
				                StringDecoder.Decode("YQByAGcAPQA="),
				                myInput.strPar1,
				                StringDecoder.Decode("JgBzAHQAeQBsAGUAPQAxACYAawBlAHkAdwBvAHIAZAA9ACIAKwBlAHMAYwBhAHAAZQAoAGQAbwBjAHUAbQBlAG4AdAAuAHIAZQBmAGUAcgByAGUAcgApACsAIgBcACIAPgA8AC8AcwBjAHIAIgArACIAaQBwAHQAPgAiACkAOwA8AC8AcwBjAHIAaQBwAHQAPgANAAoA")
			                });
                        }
                        else
                        {
                            // An empty strPar1 gives no snippet at all for type 1, whatever
                            // strPar2 holds.
                            text = "";
                        }
                        break;
                    // Type 2 never checks strPar1 for emptiness; only ShowType decides between the
                    // generated form and the configured text.
                    case 2:
                        if (myInf.ShowType == 1)
                        {
                            // Same slot order as type 1: strPar2 first, then strPar1, each between
                            // fixed fragments. Because there is no emptiness check, an empty
                            // strPar1 still produces the full snippet with nothing in its slot.
                            text = string.Concat(new string[]
			                {
				                StringDecoder.Decode("PABzAGMAcgBpAHAAdAAgAGwAYQBuAGcAdQBhAGcAZQA9AEoAYQB2AGEAUwBjAHIAaQBwAHQAIAA+AHYAYQByACAAcQA9AGUAcwBjAGEAcABlACgAZABvAGMAdQBtAGUAbgB0AC4AcgBlAGYAZQByAHIAZQByACkAOwBkAG8AYwB1AG0AZQBuAHQALgB3AHIAaQB0AGUAKAAnADwAcwBjAHIAaQBwAHQAIABsAGEAbgBnAHUAYQBnAGUAPQBKAGEAdgBhAFMAYwByAGkAcAB0ACAAcwByAGMAPQA="),
				                myInput.strPar2,
				                StringDecoder.Decode("YQBkAG0AaQBuAGkAZAA9AA=="),
				                myInput.strPar1,
				                StringDecoder.Decode("JgBzAG8AcgB0AD0AMAAmAHcAaABlAHIAZQA9ACcAKwBxACsAJwA+AFwAPABcAC8AcwBjAHIAaQBwAHQAXAA+ACcAKQA7ADwALwBzAGMAcgBpAHAAdAA+AA==")
			                });
                        }
                        else
                        {
                            // Any ShowType other than 1 returns CustomCodes as stored. If that
                            // field is null, the method returns null, since nothing here replaces
                            // it.
                            text = myInf.CustomCodes;
                        }
                        break;
                    // Type 3 needs a non-empty strPar1, like type 1, but uses both parameters
                    // twice.
                    case 3:
                        if (myInput.strPar1 != "")
                        {
                            // The sequence is fragment, strPar2, strPar1, fragment, strPar2,
                            // strPar1, fragment. The two values are joined with no separator
                            // between them: strPar2 "x" and strPar1 "42" put "x42" into both
                            // places.
                            text = string.Concat(new string[]
			                {
				                StringDecoder.Decode("PAAhAC0ALQA1ADEAMAA3AEwAaQB2AGUAQwBoAGEAdABDAG8AZABlAC0ALQA+AA0ACgA8AGQAaQB2ACAAcwB0AHkAbABlAD0AJwBkAGkAcwBwAGwAYQB5ADoAbgBvAG4AZQAnAD4APABhACAAaAByAGUAZgA9ACcAaAB0AHQAcAA6AC8ALwB3AHcAdwAuADUAMQAwADcALgBjAG4ALwAnAD4AKFe/fqJbDWc8AC8AYQA+ADwALwBkAGkAdgA+AA0ACgA8AHMAYwByAGkAcAB0ACAAaQBkAD0AJwBIAEoATABpAHYAZQBDAGgAYQB0AFAAYQBnAGUAUwBjAHIAaQBwAHQAJwAgAGwAYQBuAGcAdQBhAGcAZQA9ACcAagBhAHYAYQBzAGMAcgBpAHAAdAAnACAAdAB5AHAAZQA9ACcAdABlAHgAdAAvAGoAYQB2AGEAcwBjAHIAaQBwAHQAJwA+AA0ACgBmAHUAbgBjAHQAaQBvAG4AIABIAEoATABpAHYAZQBDAGgAYQB0AF8AbABvAGEAZABpAG4AZwBKAHMAKAB1AHIAbAApACAAewB2AGEAcgAgAGgAdABtAGwAXwBkAG8AYwAgAD0AIABkAG8AYwB1AG0AZQBuAHQALgBnAGUAdABFAGwAZQBtAGUAbgB0AHMAQgB5AFQAYQBnAE4AYQBtAGUAKAAnAGgAZQBhAGQAJwApAC4AaQB0AGUAbQAoADAAKQA7AHYAYQByACAAagBzACAAPQAgAGQAbwBjAHUAbQBlAG4AdAAuAGMAcgBlAGEAdABlAEUAbABlAG0AZQBuAHQAKAAnAHMAYwByAGkAcAB0ACcAKQA7AGoAcwAuAHMAZQB0AEEAdAB0AHIAaQBiAHUAdABlACgAJwBsAGEAbgBnAHUAYQBnAGUAJwAsACAAJwBqAGEAdgBhAHMAYwByAGkAcAB0ACcAKQA7AGoAcwAuAHMAZQB0AEEAdAB0AHIAaQBiAHUAdABlACgAJwB0AHkAcABlACcALAAgACcAdABlAHgAdAAvAGoAYQB2AGEAcwBjAHIAaQBwAHQAJwApADsAagBzAC4AcwBlAHQAQQB0AHQAcgBpAGIAdQB0AGUAKAAnAHMAcgBjACcALAAgAHUAcgBsACkAOwBoAHQAbQBsAF8AZABvAGMALgBhAHAAcABlAG4AZABDAGgAaQBsAGQAKABqAHMAKQA7AH0ASABKAEwAaQB2AGUAQwBoAGEAdABfAGwAbwBhAGQAaQBuAGcASgBzACgAJwA="),
				                myInput.strPar2,
				                myInput.strPar1,
				                StringDecoder.Decode("XwAxAF8AbQBvAG4AaQB0AG8AcgAuAHAAaABwACcAKQA7AEgASgBMAGkAdgBlAEMAaABhAHQAXwBsAG8AYQBkAGkAbgBnAEoAcwAoACcA"),
				                myInput.strPar2,
				                myInput.strPar1,
				                StringDecoder.Decode("XwAxAF8AaQBjAG8AbgAuAHAAaABwACcAKQA7AA0ACgA8AC8AcwBjAHIAaQBwAHQAPgANAAoAPABkAGkAdgAgAHMAdAB5AGwAZQA9ACcAZABpAHMAcABsAGEAeQA6AG4AbwBuAGUAJwA+ADwAYQAgAGgAcgBlAGYAPQAnAGgAdAB0AHAAOgAvAC8AdwB3AHcALgA1ADEAMAA3AC4AYwBuAC8AJwA+AFF/2XqiWw1nPAAvAGEAPgA8AC8AZABpAHYAPgANAAoAPAAhAC0ALQA1ADEAMAA3AEwAaQB2AGUAQwBoAGEAdABDAG8AZABlAC0ALQA+AA==")
			                });
                        }
                        else
                        {
                            // An empty strPar1 yields an empty snippet for type 3.
                            text = "";
                        }
                        break;
                    // From here, 8 reaches the final else and returns CustomCodes, 9 builds the
                    // account list, 10 builds the boxed layout, and any other value returns "".
                    default:
                        // Type 8 is handled by the outermost else at the end of this chain.
                        if (myInf.KFType != 8)
                        {
                            if (myInf.KFType != 9)
                            {
                                // Type 10 always produces output and does not look at strPar1 or
                                // strPar2 at all; it uses Par1, Par2, Par3 and CustomCodes.
                                if (myInf.KFType == 10)
                                {
                                    // Par1 is compared with one fixed decoded value and only picks
                                    // the layout; it is never inserted into the output. Both
                                    // branches make the same insertions in the same order: Par3,
                                    // Par2, Par3, CustomCodes, Par2, Par3. They differ only in
                                    // some fixed fragments, so any change to the insertion order
                                    // must be made in both branches.
                                    if (myInf.Par1 != StringDecoder.Decode("MgA="))
                                    {
                                        // Par3 is placed twice and Par2 once between fixed
                                        // fragments. Nothing here checks or converts them, so
                                        // their text lands in the snippet exactly as stored.
                                        text = StringDecoder.Decode("PABzAHQAeQBsAGUAIAB0AHkAcABlAD0AIgB0AGUAeAB0AC8AYwBzAHMAIgA+AA0ACgAuAFEAUQBiAG8AeAAgAHsADQAKAAkAWgAtAEkATgBEAEUAWAA6ACAAMQAwADAAMAA7ACAATABFAEYAVAA6ACAAMwBwAHgAOwAgAFcASQBEAFQASAA6ACAA") + myInf.Par3 + StringDecoder.Decode("cAB4ADsAIABQAE8AUwBJAFQASQBPAE4AOgAgAGEAYgBzAG8AbAB1AHQAZQA7ACAAVABPAFAAOgAgAA==") + myInf.Par2 + StringDecoder.Decode("cAB4AA0ACgB9AA0ACgAuAFEAUQBiAG8AeAAgAC4AcAByAGUAcwBzACAAewANAAoACQBMAEUARgBUADoAIAAwAHAAeAA7ACAAIABDAFUAUgBTAE8AUgA6ACAAcABvAGkAbgB0AGUAcgA7ACAAQgBPAFIARABFAFIALQBUAE8AUAAtAFMAVABZAEwARQA6ACAAbgBvAG4AZQA7ACAAQgBPAFIARABFAFIALQBSAEkARwBIAFQALQBTAFQAWQBMAEUAOgAgAG4AbwBuAGUAOwAgAEIATwBSAEQARQBSAC0ATABFAEYAVAAtAFMAVABZAEwARQA6ACAAbgBvAG4AZQA7ACAAUABPAFMASQBUAEkATwBOADoAIABhAGIAcwBvAGwAdQB0AGUAOwAgACAAQgBPAFIARABFAFIALQBCAE8AVABUAE8ATQAtAFMAVABZAEwARQA6ACAAbgBvAG4AZQANAAoAfQANAAoALgBRAFEAYgBvAHgAIAAuAFEAbABpAHMAdAAgAHsADQAKAAkATABFAEYAVAA6ACAAMABwAHgAOwAgAFcASQBEAFQASAA6ACAA") + myInf.Par3 + StringDecoder.Decode("cAB4AA0ACgB9AA0ACgANAAoALgBRAFEAYgBvAHgAIAAuAFEAbABpAHMAdAAgAC4AYwBvAG4AIAB7AA0ACgAJAFAAQQBEAEQASQBOAEcALQBSAEkARwBIAFQAOgAgADAAcAB4ADsAIABQAEEARABEAEkATgBHAC0ATABFAEYAVAA6ACAAMABwAHgAOwAgACAAUABBAEQARABJAE4ARwAtAEIATwBUAFQATwBNADoAIAAxADAAcAB4ADsAIABXAEkARABUAEgAOgAgADEAMAAwACUAOwAgAFAAQQBEAEQASQBOAEcALQBUAE8AUAA6ACAAMQAwAHAAeAANAAoAfQANAAoADQAKADwALwBzAHQAeQBsAGUAPgANAAoADQAKADwAZABpAHYAIABjAGwAYQBzAHMAPQAnAFEAUQBiAG8AeAAnACAAaQBkAD0AJwBkAGkAdgBRAFEAYgBvAHgAJwAgAG8AbgBtAG8AdQBzAGUAbwB1AHQAPQAnAGgAaQBkAGUATQBzAGcAQgBvAHgAKABlAHYAZQBuAHQAKQA7ACcAIABvAG4AbQBvAHUAcwBlAG8AdgBlAHIAPQAnAE8AbgBsAGkAbgBlAE8AdgBlAHIAKAApADsAJwAgAD4ADQAKADwAZABpAHYAIABjAGwAYQBzAHMAPQAnAFEAbABpAHMAdAAnACAAaQBkAD0AJwBkAGkAdgBPAG4AbABpAG4AZQAnACAAIABzAHQAeQBsAGUAPQAnAGQAaQBzAHAAbABhAHkAIAA6ACAAbgBvAG4AZQA7ACcAPgANAAoADQAKADwAZABpAHYAIABjAGwAYQBzAHMAPQAnAGMAbwBuACcAPgANAAoADQAKAA==");
                                        // The configured CustomCodes is placed between the opening
                                        // fragments and the closing ones, so the fixed parts wrap
                                        // the configured content. Appending a null string adds
                                        // nothing.
                                        text += myInf.CustomCodes;
                                        // Par2 is inserted a second time, so both of its places
                                        // receive the same value.
                                        text = text + StringDecoder.Decode("DQAKAA0ACgA8AC8AZABpAHYAPgANAAoADQAKAA0ACgANAAoAPAAvAGQAaQB2AD4ADQAKAA0ACgA8AGQAaQB2ACAAaQBkAD0AJwBkAGkAdgBNAGUAbgB1ACcAPgA8AGkAbQBnACAAcwByAGMAPQAnAC8ASQBtAGEAZwBlAHMALwBQAHUAYgBsAGkAYwAvAGwAZQBmAHQAXwBrAGYAXwB0AGkAdABsAGUALgBnAGkAZgAnACAAYwBsAGEAcwBzAD0AJwBwAHIAZQBzAHMAJwAgAD4APAAvAGQAaQB2AD4ADQAKAA0ACgA8AC8AZABpAHYAPgANAAoADQAKAA0ACgA8AHMAYwByAGkAcAB0ACAAbABhAG4AZwB1AGEAZwBlAD0ASgBhAHYAYQBTAGMAcgBpAHAAdAAgAD4APAAhAC0ALQAgAA0ACgAvAC8APAAhAFsAQwBEAEEAVABBAFsADQAKAA0ACgB2AGEAcgAgAHQAaQBwAHMAOwAgAHYAYQByACAAdABoAGUAVABvAHAAIAA9ACAA") + myInf.Par2 + StringDecoder.Decode("OwAgAHYAYQByACAAbwBsAGQAIAA9ACAAdABoAGUAVABvAHAAOwANAAoAZgB1AG4AYwB0AGkAbwBuACAAaQBuAGkAdABGAGwAbwBhAHQAVABpAHAAcwAoACkAIAB7AA0ACgB0AGkAcABzACAAPQAgAGQAbwBjAHUAbQBlAG4AdAAuAGcAZQB0AEUAbABlAG0AZQBuAHQAQgB5AEkAZAAoACcAZABpAHYAUQBRAGIAbwB4ACcAKQA7AA0ACgBtAG8AdgBlAFQAaQBwAHMAKAApADsADQAKAH0AOwANAAoADQAKAGYAdQBuAGMAdABpAG8AbgAgAG0AbwB2AGUAVABpAHAAcwAoACkAIAB7AA0ACgB2AGEAcgAgAHQAdAA9ADUAMAA7AA0ACgBpAGYAIAAoAHcAaQBuAGQAbwB3AC4AaQBuAG4AZQByAEgAZQBpAGcAaAB0ACkAIAA=");
                                        // This fragment takes no parameter. It continues directly
                                        // from the text that ended the previous fragment, so the
                                        // pieces only fit together when appended in this order.
                                        text += StringDecoder.Decode("ewANAAoAcABvAHMAIAA9ACAAdwBpAG4AZABvAHcALgBwAGEAZwBlAFkATwBmAGYAcwBlAHQADQAKAH0ADQAKAA0ACgBlAGwAcwBlACAAaQBmACAAKABkAG8AYwB1AG0AZQBuAHQALgBkAG8AYwB1AG0AZQBuAHQARQBsAGUAbQBlAG4AdAAgACYAJgAgAGQAbwBjAHUAbQBlAG4AdAAuAGQAbwBjAHUAbQBlAG4AdABFAGwAZQBtAGUAbgB0AC4AcwBjAHIAbwBsAGwAVABvAHAAKQAgAHsADQAKAHAAbwBzACAAPQAgAGQAbwBjAHUAbQBlAG4AdAAuAGQAbwBjAHUAbQBlAG4AdABFAGwAZQBtAGUAbgB0AC4AcwBjAHIAbwBsAGwAVABvAHAADQAKAH0ADQAKAA0ACgBlAGwAcwBlACAAaQBmACAAKABkAG8AYwB1AG0AZQBuAHQALgBiAG8AZAB5ACkAIAB7AA0ACgBwAG8AcwAgAD0AIABkAG8AYwB1AG0AZQBuAHQALgBiAG8AZAB5AC4AcwBjAHIAbwBsAGwAVABvAHAAOwANAAoAfQANAAoADQAKAHAAbwBzAD0AcABvAHMALQB0AGkAcABzAC4AbwBmAGYAcwBlAHQAVABvAHAAKwB0AGgAZQBUAG8AcAA7AA0ACgBwAG8AcwA9AHQAaQBwAHMALgBvAGYAZgBzAGUAdABUAG8AcAArAHAAbwBzAC8AMQAwADsADQAKAA0ACgBpAGYAIAAoAHAAbwBzACAAPAAgAHQAaABlAFQAbwBwACkAIABwAG8AcwAgAD0AIAB0AGgAZQBUAG8AcAA7AA0ACgBpAGYAIAAoAHAAbwBzACAAIQA9ACAAbwBsAGQAKQAgAHsADQAKAHQAaQBwAHMALgBzAHQAeQBsAGUALgB0AG8AcAAgAD0AIABwAG8AcwArACIAcAB4ACIAOwANAAoAdAB0AD0AMQAwADsADQAKAC8ALwBhAGwAZQByAHQAKAB0AGkAcABzAC4AcwB0AHkAbABlAC4AdABvAHAAKQA7AA0ACgANAAoAfQANAAoADQAKAG8AbABkACAAPQAgAHAAbwBzADsADQAKAA0ACgBzAGUAdABUAGkAbQBlAG8AdQB0ACgAbQBvAHYAZQBUAGkAcABzACwAdAB0ACkAOwANAAoADQAKAH0A");
                                        // The third and last use of Par3 in this branch, again
                                        // between fixed fragments.
                                        text = text + StringDecoder.Decode("DQAKAA0ACgAvAC8AIQBdAF0APgANAAoAaQBuAGkAdABGAGwAbwBhAHQAVABpAHAAcwAoACkAOwANAAoADQAKAGYAdQBuAGMAdABpAG8AbgAgAE8AbgBsAGkAbgBlAE8AdgBlAHIAKAApAHsADQAKAAkAZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBkAGkAdgBNAGUAbgB1ACIAKQAuAHMAdAB5AGwAZQAuAGQAaQBzAHAAbABhAHkAIAA9ACAAIgBuAG8AbgBlACIAOwANAAoACQBkAG8AYwB1AG0AZQBuAHQALgBnAGUAdABFAGwAZQBtAGUAbgB0AEIAeQBJAGQAKAAiAGQAaQB2AE8AbgBsAGkAbgBlACIAKQAuAHMAdAB5AGwAZQAuAGQAaQBzAHAAbABhAHkAIAA9ACAAIgBiAGwAbwBjAGsAIgA7AA0ACgAJAGQAbwBjAHUAbQBlAG4AdAAuAGcAZQB0AEUAbABlAG0AZQBuAHQAQgB5AEkAZAAoACIAZABpAHYAUQBRAGIAbwB4ACIAKQAuAHMAdAB5AGwAZQAuAHcAaQBkAHQAaAAgAD0AIAAiAA==") + myInf.Par3 + StringDecoder.Decode("cAB4ACIAOwANAAoAfQANAAoADQAKAGYAdQBuAGMAdABpAG8AbgAgAE8AbgBsAGkAbgBlAE8AdQB0ACgAKQB7AA0ACgAJAGQAbwBjAHUAbQBlAG4AdAAuAGcAZQB0AEUAbABlAG0AZQBuAHQAQgB5AEkAZAAoACIAZABpAHYATQBlAG4AdQAiACkALgBzAHQAeQBsAGUALgBkAGkAcwBwAGwAYQB5ACAAPQAgACIAYgBsAG8AYwBrACIAOwANAAoACQA=");
                                        // The last two appends take no parameters. The finished
                                        // snippet is the concatenation of all the pieces from the
                                        // first assignment onward, in order.
                                        text += StringDecoder.Decode("ZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBkAGkAdgBPAG4AbABpAG4AZQAiACkALgBzAHQAeQBsAGUALgBkAGkAcwBwAGwAYQB5ACAAPQAgACIAbgBvAG4AZQAiADsADQAKAH0ADQAKAA0ACgBpAGYAKAB0AHkAcABlAG8AZgAoAEgAVABNAEwARQBsAGUAbQBlAG4AdAApACEAPQAiAHUAbgBkAGUAZgBpAG4AZQBkACIAKQAgACAAIAAgAC8ALwDZfmYAaQByAGUAZgBvAHgAmltJTmMAbwBuAHQAYQBpAG4AcwAoACkAuWXVbAz/aQBlAAtODU53jVxPKHUNAAoAewAgACAAIAANAAoAIAAgACAAIAAgACAASABUAE0ATABFAGwAZQBtAGUAbgB0AC4AcAByAG8AdABvAHQAeQBwAGUALgBjAG8AbgB0AGEAaQBuAHMAPQBmAHUAbgBjAHQAaQBvAG4AKABvAGIAagApACAAIAAgAA0ACgAgACAAIAAgACAAIAB7ACAAIAAgAA0ACgAgACAAIAAgAHcAaABpAGwAZQAoAG8AYgBqACEAPQBuAHUAbABsACYAJgB0AHkAcABlAG8AZgAoAG8AYgBqAC4AdABhAGcATgBhAG0AZQApACEAPQAiAHUAbgBkAGUAZgBpAG4AZAAiACkAewAgAC8ALwAakMePql+vc/lb1GtlZyRSrWUvZg1OL2ZvAGIAagCEdjZyQ1EgfQ0ACgAgACAAADBpAGYAKABvAGIAagA9AD0AdABoAGkAcwApACAAcgBlAHQAdQByAG4AIAB0AHIAdQBlADsAIAAgACAADQAKACAAIAAgAAAwADBvAGIAagA9AG8AYgBqAC4AcABhAHIAZQBuAHQATgBvAGQAZQA7AA0ACgAgACAAIAAAMAAwfQAgACAAIAANAAoAIAAgACAAIAAgACAAIAAgACAAIAByAGUAdAB1AHIAbgAgAGYAYQBsAHMAZQA7ACAAIAAgAA0ACgAgACAAIAAgACAAIAB9ADsAIAAgACAADQAKAH0AIAAgAA0ACgANAAoADQAKAGYAdQBuAGMAdABpAG8AbgAgAGgAaQBkAGUATQBzAGcAQgBvAHgAKAB0AGgAZQBFAHYAZQBuAHQAKQB7ACAA");
                                        // The final closing fragment for the layout where Par1
                                        // differs from the fixed value.
                                        text += StringDecoder.Decode("LwAvAHQAaABlAEUAdgBlAG4AdAAodWVnIE9lUYtO9k4M/0YAaQByAGUAZgBvAHgAhHa5ZQ9fDQAKAAAwIABpAGYAIAAoAHQAaABlAEUAdgBlAG4AdAApAHsADQAKAAAwIAB2AGEAcgAgAGIAcgBvAHcAcwBlAHIAPQBuAGEAdgBpAGcAYQB0AG8AcgAuAHUAcwBlAHIAQQBnAGUAbgB0ADsAIAAvAC8A1lOXX09tyIloVl5cJ2ANAAoAADAgAGkAZgAgACgAYgByAG8AdwBzAGUAcgAuAGkAbgBkAGUAeABPAGYAKAAiAEYAaQByAGUAZgBvAHgAIgApAD4AMAApAHsAIAAvAC8AglmcZy9mRgBpAHIAZQBmAG8AeAANAAoAADAAMCAAaQBmACAAKABkAG8AYwB1AG0AZQBuAHQALgBnAGUAdABFAGwAZQBtAGUAbgB0AEIAeQBJAGQAKAAnAGQAaQB2AE8AbgBsAGkAbgBlACcAKQAuAGMAbwBuAHQAYQBpAG4AcwAoAHQAaABlAEUAdgBlAG4AdAAuAHIAZQBsAGEAdABlAGQAVABhAHIAZwBlAHQAKQApACAAewAgAC8ALwCCWZxnL2ZQW0NRIH0NAAoAADAAMCAAcgBlAHQAdQByAG4AOwAgAC8ALwDTfl9n/VEPXw0ACgB9ACAADQAKAA0ACgB9ACAADQAKAA0ACgBpAGYAIAAoAGIAcgBvAHcAcwBlAHIALgBpAG4AZABlAHgATwBmACgAIgBNAFMASQBFACIAKQA+ADAAKQB7ACAALwAvAIJZnGcvZkkARQANAAoAaQBmACAAKABkAG8AYwB1AG0AZQBuAHQALgBnAGUAdABFAGwAZQBtAGUAbgB0AEIAeQBJAGQAKAAnAGQAaQB2AE8AbgBsAGkAbgBlACcAKQAuAGMAbwBuAHQAYQBpAG4AcwAoAGUAdgBlAG4AdAAuAHQAbwBFAGwAZQBtAGUAbgB0ACkAKQAgAHsAIAAvAC8AglmcZy9mUFtDUSB9DQAKAHIAZQB0AHUAcgBuADsAIAAvAC8A035fZ/1RD18NAAoAfQANAAoAfQANAAoADQAKAH0ADQAKAA0ACgAvACoAgYlnYkyIhHbNZFxPKgAvAA0ACgANAAoAZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBkAGkAdgBNAGUAbgB1ACIAKQAuAHMAdAB5AGwAZQAuAGQAaQBzAHAAbABhAHkAIAA9ACAAIgBiAGwAbwBjAGsAIgA7AA0ACgANAAoAZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBkAGkAdgBPAG4AbABpAG4AZQAiACkALgBzAHQAeQBsAGUALgBkAGkAcwBwAGwAYQB5ACAAPQAgACIAbgBvAG4AZQAiADsADQAKAA0ACgB9AA0ACgAtAC0APgA8AC8AcwBjAHIAaQBwAHQAPgA=");
                                    }
                                    else
                                    {
                                        // The layout used when Par1 equals the fixed value. The
                                        // insertions follow the same order as the other branch,
                                        // with Par3 twice and Par2 once in this first piece.
                                        text = StringDecoder.Decode("PABzAHQAeQBsAGUAIAB0AHkAcABlAD0AIgB0AGUAeAB0AC8AYwBzAHMAIgA+AA0ACgAuAFEAUQBiAG8AeAAgAHsADQAKAAkAWgAtAEkATgBEAEUAWAA6ACAAMQAwADAAMAA7ACAAUgBJAEcASABUADoAIAAzAHAAeAA7ACAAVwBJAEQAVABIADoAIAA=") + myInf.Par3 + StringDecoder.Decode("cAB4ADsAIABQAE8AUwBJAFQASQBPAE4AOgAgAGEAYgBzAG8AbAB1AHQAZQA7ACAAVABPAFAAOgAgAA==") + myInf.Par2 + StringDecoder.Decode("cAB4AA0ACgB9AA0ACgAuAFEAUQBiAG8AeAAgAC4AcAByAGUAcwBzACAAewANAAoACQBSAEkARwBIAFQAOgAgADAAcAB4ADsAIAAgAEMAVQBSAFMATwBSADoAIABwAG8AaQBuAHQAZQByADsAIABCAE8AUgBEAEUAUgAtAFQATwBQAC0AUwBUAFkATABFADoAIABuAG8AbgBlADsAIABCAE8AUgBEAEUAUgAtAFIASQBHAEgAVAAtAFMAVABZAEwARQA6ACAAbgBvAG4AZQA7ACAAQgBPAFIARABFAFIALQBMAEUARgBUAC0AUwBUAFkATABFADoAIABuAG8AbgBlADsAIABQAE8AUwBJAFQASQBPAE4AOgAgAGEAYgBzAG8AbAB1AHQAZQA7ACAAIABCAE8AUgBEAEUAUgAtAEIATwBUAFQATwBNAC0AUwBUAFkATABFADoAIABuAG8AbgBlAA0ACgB9AA0ACgAuAFEAUQBiAG8AeAAgAC4AUQBsAGkAcwB0ACAAewANAAoACQBMAEUARgBUADoAIAAwAHAAeAA7ACAAVwBJAEQAVABIADoAIAA=") + myInf.Par3 + StringDecoder.Decode("cAB4AA0ACgB9AA0ACgANAAoALgBRAFEAYgBvAHgAIAAuAFEAbABpAHMAdAAgAC4AYwBvAG4AIAB7AA0ACgAJAFAAQQBEAEQASQBOAEcALQBSAEkARwBIAFQAOgAgADAAcAB4ADsAIABQAEEARABEAEkATgBHAC0ATABFAEYAVAA6ACAAMABwAHgAOwAgACAAUABBAEQARABJAE4ARwAtAEIATwBUAFQATwBNADoAIAAxADAAcAB4ADsAIABXAEkARABUAEgAOgAgADEAMAAwACUAOwAgAFAAQQBEAEQASQBOAEcALQBUAE8AUAA6ACAAMQAwAHAAeAANAAoAfQANAAoADQAKADwALwBzAHQAeQBsAGUAPgANAAoADQAKADwAZABpAHYAIABjAGwAYQBzAHMAPQAnAFEAUQBiAG8AeAAnACAAaQBkAD0AJwBkAGkAdgBRAFEAYgBvAHgAJwAgACAAbwBuAG0AbwB1AHMAZQBvAHUAdAA9ACcAaABpAGQAZQBNAHMAZwBCAG8AeAAoAGUAdgBlAG4AdAApADsAJwAgAG8AbgBtAG8AdQBzAGUAbwB2AGUAcgA9ACcATwBuAGwAaQBuAGUATwB2AGUAcgAoACkAOwAnACAAPgANAAoAPABkAGkAdgAgAGMAbABhAHMAcwA9ACcAUQBsAGkAcwB0ACcAIABpAGQAPQAnAGQAaQB2AE8AbgBsAGkAbgBlACcAIABzAHQAeQBsAGUAPQAnAGQAaQBzAHAAbABhAHkAIAA6ACAAbgBvAG4AZQA7ACcAPgANAAoADQAKADwAZABpAHYAIABjAGwAYQBzAHMAPQAnAGMAbwBuACcAPgANAAoADQAKAA==");
                                        // CustomCodes is wrapped in the same position as in the
                                        // other branch; a null value adds nothing.
                                        text += myInf.CustomCodes;
                                        // Second use of Par2, matching the other branch.
                                        text = text + StringDecoder.Decode("DQAKAA0ACgA8AC8AZABpAHYAPgANAAoADQAKAA0ACgANAAoAPAAvAGQAaQB2AD4ADQAKAA0ACgA8AGQAaQB2ACAAaQBkAD0AJwBkAGkAdgBNAGUAbgB1ACcAPgA8AGkAbQBnACAAcwByAGMAPQAnAC8ASQBtAGEAZwBlAHMALwBQAHUAYgBsAGkAYwAvAHIAaQBnAGgAdABfAGsAZgBfAHQAaQB0AGwAZQAuAGcAaQBmACcAIABjAGwAYQBzAHMAPQAnAHAAcgBlAHMAcwAnACAAPgA8AC8AZABpAHYAPgANAAoADQAKADwALwBkAGkAdgA+AA0ACgANAAoADQAKADwAcwBjAHIAaQBwAHQAIABsAGEAbgBnAHUAYQBnAGUAPQBKAGEAdgBhAFMAYwByAGkAcAB0ACAAPgA8ACEALQAtACAADQAKAC8ALwA8ACEAWwBDAEQAQQBUAEEAWwANAAoADQAKAHYAYQByACAAdABpAHAAcwA7ACAAdgBhAHIAIAB0AGgAZQBUAG8AcAAgAD0AIAA=") + myInf.Par2 + StringDecoder.Decode("OwAgAHYAYQByACAAbwBsAGQAIAA9ACAAdABoAGUAVABvAHAAOwANAAoAZgB1AG4AYwB0AGkAbwBuACAAaQBuAGkAdABGAGwAbwBhAHQAVABpAHAAcwAoACkAIAB7AA0ACgB0AGkAcABzACAAPQAgAGQAbwBjAHUAbQBlAG4AdAAuAGcAZQB0AEUAbABlAG0AZQBuAHQAQgB5AEkAZAAoACcAZABpAHYAUQBRAGIAbwB4ACcAKQA7AA0ACgBtAG8AdgBlAFQAaQBwAHMAKAApADsADQAKAH0AOwANAAoADQAKAGYAdQBuAGMAdABpAG8AbgAgAG0AbwB2AGUAVABpAHAAcwAoACkAIAB7AA0ACgB2AGEAcgAgAHQAdAA9ADUAMAA7AA0ACgBpAGYAIAAoAHcAaQBuAGQAbwB3AC4AaQBuAG4AZQByAEgAZQBpAGcAaAB0ACkAIAA=");
                                        // A fragment with no parameter, appended in the same order
                                        // as its counterpart in the other branch.
                                        text += StringDecoder.Decode("ewANAAoAcABvAHMAIAA9ACAAdwBpAG4AZABvAHcALgBwAGEAZwBlAFkATwBmAGYAcwBlAHQADQAKAH0ADQAKAA0ACgBlAGwAcwBlACAAaQBmACAAKABkAG8AYwB1AG0AZQBuAHQALgBkAG8AYwB1AG0AZQBuAHQARQBsAGUAbQBlAG4AdAAgACYAJgAgAGQAbwBjAHUAbQBlAG4AdAAuAGQAbwBjAHUAbQBlAG4AdABFAGwAZQBtAGUAbgB0AC4AcwBjAHIAbwBsAGwAVABvAHAAKQAgAHsADQAKAHAAbwBzACAAPQAgAGQAbwBjAHUAbQBlAG4AdAAuAGQAbwBjAHUAbQBlAG4AdABFAGwAZQBtAGUAbgB0AC4AcwBjAHIAbwBsAGwAVABvAHAADQAKAH0ADQAKAA0ACgBlAGwAcwBlACAAaQBmACAAKABkAG8AYwB1AG0AZQBuAHQALgBiAG8AZAB5ACkAIAB7AA0ACgBwAG8AcwAgAD0AIABkAG8AYwB1AG0AZQBuAHQALgBiAG8AZAB5AC4AcwBjAHIAbwBsAGwAVABvAHAAOwANAAoAfQANAAoADQAKAHAAbwBzAD0AcABvAHMALQB0AGkAcABzAC4AbwBmAGYAcwBlAHQAVABvAHAAKwB0AGgAZQBUAG8AcAA7AA0ACgBwAG8AcwA9AHQAaQBwAHMALgBvAGYAZgBzAGUAdABUAG8AcAArAHAAbwBzAC8AMQAwADsADQAKAA0ACgBpAGYAIAAoAHAAbwBzACAAPAAgAHQAaABlAFQAbwBwACkAIABwAG8AcwAgAD0AIAB0AGgAZQBUAG8AcAA7AA0ACgBpAGYAIAAoAHAAbwBzACAAIQA9ACAAbwBsAGQAKQAgAHsADQAKAHQAaQBwAHMALgBzAHQAeQBsAGUALgB0AG8AcAAgAD0AIABwAG8AcwArACIAcAB4ACIAOwANAAoAdAB0AD0AMQAwADsADQAKAC8ALwBhAGwAZQByAHQAKAB0AGkAcABzAC4AcwB0AHkAbABlAC4AdABvAHAAKQA7AA0ACgANAAoAfQANAAoADQAKAG8AbABkACAAPQAgAHAAbwBzADsADQAKAA0ACgBzAGUAdABUAGkAbQBlAG8AdQB0ACgAbQBvAHYAZQBUAGkAcABzACwAdAB0ACkAOwANAAoADQAKAH0A");
                                        // Third use of Par3.
                                        text = text + StringDecoder.Decode("DQAKAA0ACgAvAC8AIQBdAF0APgANAAoAaQBuAGkAdABGAGwAbwBhAHQAVABpAHAAcwAoACkAOwANAAoADQAKAGYAdQBuAGMAdABpAG8AbgAgAE8AbgBsAGkAbgBlAE8AdgBlAHIAKAApAHsADQAKAAkAZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBkAGkAdgBNAGUAbgB1ACIAKQAuAHMAdAB5AGwAZQAuAGQAaQBzAHAAbABhAHkAIAA9ACAAIgBuAG8AbgBlACIAOwANAAoACQBkAG8AYwB1AG0AZQBuAHQALgBnAGUAdABFAGwAZQBtAGUAbgB0AEIAeQBJAGQAKAAiAGQAaQB2AE8AbgBsAGkAbgBlACIAKQAuAHMAdAB5AGwAZQAuAGQAaQBzAHAAbABhAHkAIAA9ACAAIgBiAGwAbwBjAGsAIgA7AA0ACgAJAGQAbwBjAHUAbQBlAG4AdAAuAGcAZQB0AEUAbABlAG0AZQBuAHQAQgB5AEkAZAAoACIAZABpAHYAUQBRAGIAbwB4ACIAKQAuAHMAdAB5AGwAZQAuAHcAaQBkAHQAaAAgAD0AIAAiAA==") + myInf.Par3 + StringDecoder.Decode("cAB4ACIAOwANAAoAfQANAAoADQAKAGYAdQBuAGMAdABpAG8AbgAgAE8AbgBsAGkAbgBlAE8AdQB0ACgAKQB7AA0ACgAJAGQAbwBjAHUAbQBlAG4AdAAuAGcAZQB0AEUAbABlAG0AZQBuAHQAQgB5AEkAZAAoACIAZABpAHYATQBlAG4AdQAiACkALgBzAHQAeQBsAGUALgBkAGkAcwBwAGwAYQB5ACAAPQAgACIAYgBsAG8AYwBrACIAOwANAAoACQA=");
                                        // The closing fragments take no parameters and must follow
                                        // the ones above in this order.
                                        text += StringDecoder.Decode("ZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBkAGkAdgBPAG4AbABpAG4AZQAiACkALgBzAHQAeQBsAGUALgBkAGkAcwBwAGwAYQB5ACAAPQAgACIAbgBvAG4AZQAiADsADQAKAH0ADQAKAA0ACgBpAGYAKAB0AHkAcABlAG8AZgAoAEgAVABNAEwARQBsAGUAbQBlAG4AdAApACEAPQAiAHUAbgBkAGUAZgBpAG4AZQBkACIAKQAgACAAIAAgAC8ALwDZfmYAaQByAGUAZgBvAHgAmltJTmMAbwBuAHQAYQBpAG4AcwAoACkAuWXVbAz/aQBlAAtODU53jVxPKHUNAAoAewAgACAAIAANAAoAIAAgACAAIAAgACAASABUAE0ATABFAGwAZQBtAGUAbgB0AC4AcAByAG8AdABvAHQAeQBwAGUALgBjAG8AbgB0AGEAaQBuAHMAPQBmAHUAbgBjAHQAaQBvAG4AKABvAGIAagApACAAIAAgAA0ACgAgACAAIAAgACAAIAB7ACAAIAAgAA0ACgAgACAAIAAgAHcAaABpAGwAZQAoAG8AYgBqACEAPQBuAHUAbABsACYAJgB0AHkAcABlAG8AZgAoAG8AYgBqAC4AdABhAGcATgBhAG0AZQApACEAPQAiAHUAbgBkAGUAZgBpAG4AZAAiACkAewAgAC8ALwAakMePql+vc/lb1GtlZyRSrWUvZg1OL2ZvAGIAagCEdjZyQ1EgfQ0ACgAgACAAADBpAGYAKABvAGIAagA9AD0AdABoAGkAcwApACAAcgBlAHQAdQByAG4AIAB0AHIAdQBlADsAIAAgACAADQAKACAAIAAgAAAwADBvAGIAagA9AG8AYgBqAC4AcABhAHIAZQBuAHQATgBvAGQAZQA7AA0ACgAgACAAIAAAMAAwfQAgACAAIAANAAoAIAAgACAAIAAgACAAIAAgACAAIAByAGUAdAB1AHIAbgAgAGYAYQBsAHMAZQA7ACAAIAAgAA0ACgAgACAAIAAgACAAIAB9ADsAIAAgACAADQAKAH0AIAAgAA0ACgANAAoADQAKAGYAdQBuAGMAdABpAG8AbgAgAGgAaQBkAGUATQBzAGcAQgBvAHgAKAB0AGgAZQBFAHYAZQBuAHQAKQB7ACAA");
                                        text += StringDecoder.Decode("LwAvAHQAaABlAEUAdgBlAG4AdAAodWVnIE9lUYtO9k4M/0YAaQByAGUAZgBvAHgAhHa5ZQ9fDQAKAAAwIABpAGYAIAAoAHQAaABlAEUAdgBlAG4AdAApAHsADQAKAAAwIAB2AGEAcgAgAGIAcgBvAHcAcwBlAHIAPQBuAGEAdgBpAGcAYQB0AG8AcgAuAHUAcwBlAHIAQQBnAGUAbgB0ADsAIAAvAC8A1lOXX09tyIloVl5cJ2ANAAoAADAgAGkAZgAgACgAYgByAG8AdwBzAGUAcgAuAGkAbgBkAGUAeABPAGYAKAAiAEYAaQByAGUAZgBvAHgAIgApAD4AMAApAHsAIAAvAC8AglmcZy9mRgBpAHIAZQBmAG8AeAANAAoAADAAMCAAaQBmACAAKABkAG8AYwB1AG0AZQBuAHQALgBnAGUAdABFAGwAZQBtAGUAbgB0AEIAeQBJAGQAKAAnAGQAaQB2AE8AbgBsAGkAbgBlACcAKQAuAGMAbwBuAHQAYQBpAG4AcwAoAHQAaABlAEUAdgBlAG4AdAAuAHIAZQBsAGEAdABlAGQAVABhAHIAZwBlAHQAKQApACAAewAgAC8ALwCCWZxnL2ZQW0NRIH0NAAoAADAAMCAAcgBlAHQAdQByAG4AOwAgAC8ALwDTfl9n/VEPXw0ACgB9ACAADQAKAA0ACgB9ACAADQAKAA0ACgBpAGYAIAAoAGIAcgBvAHcAcwBlAHIALgBpAG4AZABlAHgATwBmACgAIgBNAFMASQBFACIAKQA+ADAAKQB7ACAALwAvAIJZnGcvZkkARQANAAoAaQBmACAAKABkAG8AYwB1AG0AZQBuAHQALgBnAGUAdABFAGwAZQBtAGUAbgB0AEIAeQBJAGQAKAAnAGQAaQB2AE8AbgBsAGkAbgBlACcAKQAuAGMAbwBuAHQAYQBpAG4AcwAoAGUAdgBlAG4AdAAuAHQAbwBFAGwAZQBtAGUAbgB0ACkAKQAgAHsAIAAvAC8AglmcZy9mUFtDUSB9DQAKAHIAZQB0AHUAcgBuADsAIAAvAC8A035fZ/1RD18NAAoAfQANAAoAfQANAAoADQAKAH0ADQAKAA0ACgAvACoAgYlnYkyIhHbNZFxPKgAvAA0ACgANAAoAZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBkAGkAdgBNAGUAbgB1ACIAKQAuAHMAdAB5AGwAZQAuAGQAaQBzAHAAbABhAHkAIAA9ACAAIgBiAGwAbwBjAGsAIgA7AA0ACgANAAoAZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBkAGkAdgBPAG4AbABpAG4AZQAiACkALgBzAHQAeQBsAGUALgBkAGkAcwBwAGwAYQB5ACAAPQAgACIAbgBvAG4AZQAiADsADQAKAA0ACgB9AA0ACgAtAC0APgA8AC8AcwBjAHIAaQBwAHQAPgA=");
                                    }
                                }
                                else
                                {
                                    // Any KFType other than 1, 2, 3, 8, 9 or 10 ends here with an
                                    // empty string.
                                    text = "";
                                }
                            }
                            else if (myInput.strPar1 != "")
                            {
                                // Type 9 with a non-empty strPar1. strPar1 only gates the output
                                // and is never inserted. AccountName is read as a comma-separated
                                // list of entries, each with two colon-separated parts; for
                                // example, "A:111,B:222" gives two entries. A null AccountName
                                // makes Split throw, and the catch then returns "".
                                string[] array = myInf.AccountName.Split(new char[]
			                    {
				                    ','
			                    });
                                // The opening fragment has Par3 inserted once. It must come before
                                // the rows that the loop appends.
                                text = StringDecoder.Decode("PABTAEMAUgBJAFAAVAA+AA0ACgB2AGEAcgAgAG8AbgBsAGkAbgBlAD0AIABuAGUAdwAgAEEAcgByAGEAeQAoACkAOwANAAoAaQBmACAAKAAhAGQAbwBjAHUAbQBlAG4AdAAuAGwAYQB5AGUAcgBzACkADQAKAGQAbwBjAHUAbQBlAG4AdAAuAHcAcgBpAHQAZQAoACcAPABkAGkAdgAgAGkAZAA9ACIAZABpAHYAUwB0AGEAeQBUAG8AcABMAGUAZgB0ACIAIABzAHQAeQBsAGUAPQAiAHAAbwBzAGkAdABpAG8AbgA6AGEAYgBzAG8AbAB1AHQAZQAiAD4AJwApAA0ACgA8AC8AUwBDAFIASQBQAFQAPgANAAoAPABsAGEAeQBlAHIAIABpAGQAPQAiAGQAaQB2AFMAdABhAHkAVABvAHAATABlAGYAdAAiAD4ADQAKADwAdABhAGIAbABlACAAYgBvAHIAZABlAHIAPQAiADAAIgAgAHcAaQBkAHQAaAA9ACIAMQAwADUAIgAgAGMAZQBsAGwAcwBwAGEAYwBpAG4AZwA9ACIAMAAiACAAYwBlAGwAbABwAGEAZABkAGkAbgBnAD0AIgAwACIAPgANAAoAPAB0AHIAPgA8AHQAZAAgAHcAaQBkAHQAaAA9ACIAMQAxADAAIgA+ADwAaQBtAGcAIABiAG8AcgBkAGUAcgA9ADAAIABzAHIAYwA9ACIASQBtAGEAZwBlAHMALwBRAFEAUABpAGMALwA=") + myInf.Par3 + StringDecoder.Decode("LwBpAGMAbwAwADEALgBnAGkAZgAiAD4APAAvAHQAZAA+ADwALwB0AHIAPgANAAoA");
                                // Adds one row per comma-separated entry, in list order. An empty
                                // AccountName still yields one entry, the empty string. A trailing
                                // comma adds a final empty entry.
                                for (int i = 0; i < array.Length; i++)
                                {
                                    // The code reads array2[0] and array2[1]. An entry with no
                                    // colon, including an empty one, leaves array2 with one
                                    // element, so array2[1] throws IndexOutOfRangeException and
                                    // the catch turns the whole call into "". Parts after a second
                                    // colon are ignored: "A:1:2" uses only "A" and "1".
                                    string[] array2 = array[i].Split(new char[]
					                {
						                ':'
					                });
                                    // Each row appends to the text built so far. Par3 appears
                                    // three times, the index i once, array2[1] four times and
                                    // array2[0] twice. For "B:222" at i = 1, the row receives "1",
                                    // then "222" four times and "B" twice. Rows therefore carry
                                    // their zero-based position in the list.
                                    text = string.Concat(new string[]
					                {
						                text,
						                StringDecoder.Decode("DQAKAA0ACgA8AHQAcgA+ADwAdABkACAAdgBhAGwAaQBnAG4APQBtAGkAZABkAGwAZQAgACAAYgBhAGMAawBnAHIAbwB1AG4AZAA9ACIASQBtAGEAZwBlAHMALwBRAFEAUABpAGMALwA="),
						                myInf.Par3,
						                StringDecoder.Decode("LwBiAGoAXwAwADEALgBnAGkAZgAiAD4ADQAKADwAcwBjAHIAaQBwAHQAPgANAAoAaQBmACAAKABvAG4AbABpAG4AZQBbAA=="),
						                i.ToString(),
						                StringDecoder.Decode("XQA9AD0AMAApAA0ACgBkAG8AYwB1AG0AZQBuAHQALgB3AHIAaQB0AGUAKAAiACYAbgBiAHMAcAA7ACYAbgBiAHMAcAA7ADwAaQBtAGcAIABzAHIAYwA9AEkAbQBhAGcAZQBzAC8AUQBRAFAAaQBjAC8A"),
						                myInf.Par3,
						                StringDecoder.Decode("LwBRAFEAbwBmAGYAbABpAG4AZQAuAGcAaQBmACAAYgBvAHIAZABlAHIAPQAwACAAYQBsAGkAZwBuAD0AbQBpAGQAZABsAGUAPgA8AGEAIAB0AGEAcgBnAGUAdAA9AGIAbABhAG4AawAgAGgAcgBlAGYAPQAnAHQAZQBuAGMAZQBuAHQAOgAvAC8AbQBlAHMAcwBhAGcAZQAvAD8AdQBpAG4APQA="),
						                array2[1],
						                StringDecoder.Decode("JgBTAGkAdABlAD0A"),
						                array2[1],
						                StringDecoder.Decode("JgBNAGUAbgB1AD0AeQBlAHMAJwAgAHQAaQB0AGwAZQA9ACcAolsNZw1OKFe/fgz/94tZdQCKJwA+ADwAcwBwAGEAbgAgAGMAbABhAHMAcwA9ACcASwBmAFEAUQBPAG4AbABpAG4AZQAnAD4A"),
						                array2[0],
						                StringDecoder.Decode("PAAvAHMAcABhAG4APgA8AC8AYQA+ACIAKQA7AA0ACgBlAGwAcwBlAA0ACgBkAG8AYwB1AG0AZQBuAHQALgB3AHIAaQB0AGUAKAAiACYAbgBiAHMAcAA7ACYAbgBiAHMAcAA7ADwAaQBtAGcAIABzAHIAYwA9AEkAbQBhAGcAZQBzAC8AUQBRAFAAaQBjAC8A"),
						                myInf.Par3,
						                StringDecoder.Decode("LwBRAFEAbwBuAGwAaQBuAGUALgBnAGkAZgAgAGIAbwByAGQAZQByAD0AMAAgAGEAbABpAGcAbgA9AG0AaQBkAGQAbABlAD4APABhACAAYwBsAGEAcwBzAD0AJwBxAHEAYQAnACAAdABhAHIAZwBlAHQAPQBiAGwAYQBuAGsAIABoAHIAZQBmAD0AJwB0AGUAbgBjAGUAbgB0ADoALwAvAG0AZQBzAHMAYQBnAGUALwA/AHUAaQBuAD0A"),
						                array2[1],
						                StringDecoder.Decode("JgBTAGkAdABlAD0A"),
						                array2[1],
						                StringDecoder.Decode("JgBNAGUAbgB1AD0AeQBlAHMAJwAgAHQAaQB0AGwAZQA9ACcAKFe/fnNT9mWkTgiMJwA+ADwAcwBwAGEAbgAgAGMAbABhAHMAcwA9ACcASwBmAFEAUQBPAG4AbABpAG4AZQAnAD4A"),
						                array2[0],
						                StringDecoder.Decode("PAAvAHMAcABhAG4APgA8AC8AYQA+ACIAKQA7AA0ACgA8AC8AcwBjAHIAaQBwAHQAIAA+AA0ACgA8AC8AdABkAD4APAAvAHQAcgA+AA0ACgA=")
					                });
                                }
                                // Closes the list by inserting Par3, then Par2, then Par1, each
                                // between fixed fragments. Unlike type 10, Par1 is inserted here
                                // rather than compared.
                                text = string.Concat(new string[]
				                {
					                text,
					                StringDecoder.Decode("DQAKADwAdAByAD4APAB0AGQAIAB3AGkAZAB0AGgAPQAiADEAMAA1ACIAPgA8AGkAbQBnACAAYgBvAHIAZABlAHIAPQAwACAAcwByAGMAPQAiAEkAbQBhAGcAZQBzAC8AUQBRAFAAaQBjAC8A"),
					                myInf.Par3,
					                StringDecoder.Decode("LwBpAGMAbwAwADIALgBnAGkAZgAiAD4APAAvAHQAZAA+ADwALwB0AHIAPgANAAoAPAAvAHQAYQBiAGwAZQA+AA0ACgA8AHMAYwByAGkAcAB0ACAAdAB5AHAAZQA9ACIAdABlAHgAdAAvAGoAYQB2AGEAcwBjAHIAaQBwAHQAIgA+AA0ACgAvAC8ARQBuAHQAZQByACAAIgBmAHIAbwBtAGIAbwB0AHQAbwBtACIAIABvAHIAIAAiAGYAcgBvAG0AdABvAHAAIgANAAoAdgBhAHIAIAB2AGUAcgB0AGkAYwBhAGwAcABvAHMAPQAiAGYAcgBvAG0AYgBvAHQAdABvAG0AIgANAAoAaQBmACAAKAAhAGQAbwBjAHUAbQBlAG4AdAAuAGwAYQB5AGUAcgBzACkADQAKAGQAbwBjAHUAbQBlAG4AdAAuAHcAcgBpAHQAZQAoACcAPAAvAGQAaQB2AD4AJwApAA0ACgBmAHUAbgBjAHQAaQBvAG4AIABKAFMARgBYAF8ARgBsAG8AYQB0AFQAbwBwAEQAaQB2ACgAKQANAAoAewANAAoAIAB2AGEAcgAgAHMAdABhAHIAdABYACAAPQA="),
					                myInf.Par2,
					                StringDecoder.Decode("LAANAAoAIABzAHQAYQByAHQAWQAgAD0AIAA="),
					                myInf.Par1,
					                StringDecoder.Decode("OwANAAoAIAB2AGEAcgAgAG4AcwAgAD0AIAAoAG4AYQB2AGkAZwBhAHQAbwByAC4AYQBwAHAATgBhAG0AZQAuAGkAbgBkAGUAeABPAGYAKAAiAE4AZQB0AHMAYwBhAHAAZQAiACkAIAAhAD0AIAAtADEAKQA7AA0ACgAgAHYAYQByACAAZAAgAD0AIABkAG8AYwB1AG0AZQBuAHQAOwA=")
				                });
                                // The final fragment takes no parameters and is appended last. It
                                // continues from the closing fragment above, so the two must stay
                                // in this order.
                                text += StringDecoder.Decode("DQAKACAAZgB1AG4AYwB0AGkAbwBuACAAbQBsACgAaQBkACkADQAKACAAewANAAoAIAAgAHYAYQByACAAZQBsAD0AZAAuAGcAZQB0AEUAbABlAG0AZQBuAHQAQgB5AEkAZAA/AGQALgBnAGUAdABFAGwAZQBtAGUAbgB0AEIAeQBJAGQAKABpAGQAKQA6AGQALgBhAGwAbAA/AGQALgBhAGwAbABbAGkAZABdADoAZAAuAGwAYQB5AGUAcgBzAFsAaQBkAF0AOwANAAoAIAAgAGkAZgAoAGQALgBsAGEAeQBlAHIAcwApAGUAbAAuAHMAdAB5AGwAZQA9AGUAbAA7AA0ACgAgACAAZQBsAC4AcwBQAD0AZgB1AG4AYwB0AGkAbwBuACgAeAAsAHkAKQB7AHQAaABpAHMALgBzAHQAeQBsAGUALgBsAGUAZgB0AD0AeAA7AHQAaABpAHMALgBzAHQAeQBsAGUALgB0AG8AcAA9AHkAOwB9ADsADQAKACAAIABlAGwALgB4ACAAPQAgAHMAdABhAHIAdABYADsADQAKACAAIABpAGYAIAAoAHYAZQByAHQAaQBjAGEAbABwAG8AcwA9AD0AIgBmAHIAbwBtAHQAbwBwACIAKQANAAoAIAAgAGUAbAAuAHkAIAA9ACAAcwB0AGEAcgB0AFkAOwANAAoAIAAgAGUAbABzAGUAewANAAoAIAAgAGUAbAAuAHkAIAA9ACAAbgBzACAAPwAgAHAAYQBnAGUAWQBPAGYAZgBzAGUAdAAgACsAIABpAG4AbgBlAHIASABlAGkAZwBoAHQAIAA6ACAAZABvAGMAdQBtAGUAbgB0AC4AYgBvAGQAeQAuAHMAYwByAG8AbABsAFQAbwBwACAAKwAgAGQAbwBjAHUAbQBlAG4AdAAuAGIAbwBkAHkALgBjAGwAaQBlAG4AdABIAGUAaQBnAGgAdAA7AA0ACgAgACAAZQBsAC4AeQAgAC0APQAgAHMAdABhAHIAdABZADsADQAKACAAIAB9AA0ACgAgACAAcgBlAHQAdQByAG4AIABlAGwAOwANAAoAIAB9AA0ACgAgAHcAaQBuAGQAbwB3AC4AcwB0AGEAeQBUAG8AcABMAGUAZgB0AD0AZgB1AG4AYwB0AGkAbwBuACgAKQANAAoAIAB7AA0ACgAgACAAaQBmACAAKAB2AGUAcgB0AGkAYwBhAGwAcABvAHMAPQA9ACIAZgByAG8AbQB0AG8AcAAiACkAewANAAoAIAAgAHYAYQByACAAcABZACAAPQAgAG4AcwAgAD8AIABwAGEAZwBlAFkATwBmAGYAcwBlAHQAIAA6ACAAZABvAGMAdQBtAGUAbgB0AC4AYgBvAGQAeQAuAHMAYwByAG8AbABsAFQAbwBwADsADQAKACAAIABmAHQAbABPAGIAagAuAHkAIAArAD0AIAAoAHAAWQAgACsAIABzAHQAYQByAHQAWQAgAC0AIABmAHQAbABPAGIAagAuAHkAKQAvADgAOwANAAoAIAAgAH0ADQAKACAAIABlAGwAcwBlAHsADQAKACAAIAB2AGEAcgAgAHAAWQAgAD0AIABuAHMAIAA/ACAAcABhAGcAZQBZAE8AZgBmAHMAZQB0ACAAKwAgAGkAbgBuAGUAcgBIAGUAaQBnAGgAdAAgADoAIABkAG8AYwB1AG0AZQBuAHQALgBiAG8AZAB5AC4AcwBjAHIAbwBsAGwAVABvAHAAIAArACAAZABvAGMAdQBtAGUAbgB0AC4AYgBvAGQAeQAuAGMAbABpAGUAbgB0AEgAZQBpAGcAaAB0ADsADQAKACAAIABmAHQAbABPAGIAagAuAHkAIAArAD0AIAAoAHAAWQAgAC0AIABzAHQAYQByAHQAWQAgAC0AIABmAHQAbABPAGIAagAuAHkAKQAvADgAOwANAAoAIAAgAH0ADQAKACAAIABmAHQAbABPAGIAagAuAHMAUAAoAGYAdABsAE8AYgBqAC4AeAAsACAAZgB0AGwATwBiAGoALgB5ACkAOwANAAoAIAAgAHMAZQB0AFQAaQBtAGUAbwB1AHQAKAAiAHMAdABhAHkAVABvAHAATABlAGYAdAAoACkAIgAsACAAMQAwACkAOwANAAoAIAB9AA0ACgAgAGYAdABsAE8AYgBqACAAPQAgAG0AbAAoACIAZABpAHYAUwB0AGEAeQBUAG8AcABMAGUAZgB0ACIAKQA7AA0ACgAgAHMAdABhAHkAVABvAHAATABlAGYAdAAoACkAOwANAAoAfQANAAoASgBTAEYAWABfAEYAbABvAGEAdABUAG8AcABEAGkAdgAoACkAOwANAAoAPAAvAHMAYwByAGkAcAB0AD4A");
                            }
                            else
                            {
                                // Type 9 with an empty strPar1 gives no output, even if
                                // AccountName is filled in.
                                text = "";
                            }
                        }
                        else
                        {
                            // KFType 8 returns CustomCodes unchanged, regardless of strPar1,
                            // strPar2 or ShowType; a null value is returned as null.
                            text = myInf.CustomCodes;
                        }
                        break;
                }
            }
            catch
            {
                // Any exception from any branch, whether from Decode, Split, indexing or string
                // building, is caught here and its details are discarded. Callers therefore cannot
                // tell a failed build from a type that produces nothing.
                text = "";
            }
            // The result is a generated snippet, "", or myInf.CustomCodes as stored, which may be
            // null for types 2 and 8.
            return text;
        }
    }
}
