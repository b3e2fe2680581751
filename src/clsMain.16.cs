/*
 * Turns an array of stadInf records into one combined string, handling them in array order and
 * appending each record's fragment after the previous one. For each record it builds a set of
 * names by joining a decoded prefix with the record's adType and adID. It then picks a pair of
 * values from Par1 and concatenates decoded literal fragments with those names, Par2, an optional
 * fragment controlled by Par3, and Content. The only state carried between iterations is the
 * growing result string, and the records are read but never modified.
 */
namespace SoldeVex
{
    public partial class clsMain
    {
        /// <summary>
        /// Throws NullReferenceException when myInf is null, because Length is read before anything
        /// else. An empty array skips the loop and returns the empty string.
        /// </summary>
        public string getstrFlutter(DSStructon.clsMain.stadInf[] myInf)
        {
            // Holds the output for all records. Each iteration only appends to it, so text already
            // written for earlier records is never changed by later ones.
            string s = "";
            // These are declared outside the loop but fully reassigned for every record, so no
            // value carries over from one record to the next. tmpVar15 and tmpVar16 are set on
            // every branch of the Par1 chain, which keeps them definitely assigned before they are
            // used.
            string tmpVar0, tmpVar1, tmpVar2, tmpVar3, tmpVar4, tmpVar5, tmpVar6, tmpVar7, tmpVar8, tmpVar9, tmpVar10, tmpVar11, tmpVar12, tmpVar13, tmpVar14, tmpVar15, tmpVar16;
            for (int i = 0; i < myInf.Length; i++)
            {
                // Every name from here through tmpVar13 ends with adType followed by adID. Two
                // records with equal adType and adID therefore produce identical names in the
                // output. For example, adType 2 and adID 7 add "27" to each prefix.
                tmpVar0 = global::TextDecoding.StringDecoder.Decode("cwBwAGEAbgA=") + myInf[i].adType.ToString() + myInf[i].adID.ToString();
                tmpVar1 = global::TextDecoding.StringDecoder.Decode("YwBoAGEAbgBnAGUAUABvAHMA") + myInf[i].adType.ToString() + myInf[i].adID.ToString();
                // tmpVar2 and tmpVar3 reuse tmpVar0's prefix and record suffix and each add a
                // different decoded ending, so both stay tied to the same record. These are the
                // two names the optional Par3 fragment refers to.
                tmpVar2 = global::TextDecoding.StringDecoder.Decode("cwBwAGEAbgA=") + myInf[i].adType.ToString() + myInf[i].adID.ToString() + global::TextDecoding.StringDecoder.Decode("UwB0AGEAcgB0AA==");
                tmpVar3 = global::TextDecoding.StringDecoder.Decode("cwBwAGEAbgA=") + myInf[i].adType.ToString() + myInf[i].adID.ToString() + global::TextDecoding.StringDecoder.Decode("UwB0AG8AcAA=");
                tmpVar4 = global::TextDecoding.StringDecoder.Decode("eABQAG8AcwA=") + myInf[i].adType.ToString() + myInf[i].adID.ToString();
                tmpVar5 = global::TextDecoding.StringDecoder.Decode("eQBQAG8AcwA=") + myInf[i].adType.ToString() + myInf[i].adID.ToString();
                tmpVar6 = global::TextDecoding.StringDecoder.Decode("cwB0AGUAcAA=") + myInf[i].adType.ToString() + myInf[i].adID.ToString();
                tmpVar7 = global::TextDecoding.StringDecoder.Decode("ZABlAGwAYQB5AA==") + myInf[i].adType.ToString() + myInf[i].adID.ToString();
                tmpVar8 = global::TextDecoding.StringDecoder.Decode("aABlAGkAZwBoAHQA") + myInf[i].adType.ToString() + myInf[i].adID.ToString();
                tmpVar9 = global::TextDecoding.StringDecoder.Decode("SABvAGYAZgBzAGUAdAA=") + myInf[i].adType.ToString() + myInf[i].adID.ToString();
                tmpVar10 = global::TextDecoding.StringDecoder.Decode("VwBvAGYAZgBzAGUAdAA=") + myInf[i].adType.ToString() + myInf[i].adID.ToString();
                tmpVar11 = global::TextDecoding.StringDecoder.Decode("eQBvAG4A") + myInf[i].adType.ToString() + myInf[i].adID.ToString();
                tmpVar12 = global::TextDecoding.StringDecoder.Decode("eABvAG4A") + myInf[i].adType.ToString() + myInf[i].adID.ToString();
                tmpVar13 = global::TextDecoding.StringDecoder.Decode("aQBuAHQAZQByAHYAYQBsAA==") + myInf[i].adType.ToString() + myInf[i].adID.ToString();
                // Par2 is placed into the output unchanged, at a single position inside the long
                // fragment appended below.
                tmpVar14 = myInf[i].Par2;
                // Par1 is compared with ordinary string equality, so a match must be exact in case
                // and whitespace. A null Par1 matches none of the tests and falls through to the
                // final else.
                string par1 = myInf[i].Par1;
                // The six tests form a grid of value pairs. The first three cases share one
                // tmpVar16 value and step tmpVar15 through three values. The last three repeat
                // those tmpVar15 values with a second tmpVar16 value. For example, the fifth case
                // pairs the second case's tmpVar15 with the fourth case's tmpVar16.
                if (par1 == global::TextDecoding.StringDecoder.Decode("MQA="))
                {
                    tmpVar15 = global::TextDecoding.StringDecoder.Decode("MAA=");
                    tmpVar16 = global::TextDecoding.StringDecoder.Decode("MAA=");
                }
                else if (par1 == global::TextDecoding.StringDecoder.Decode("MgA="))
                {
                    tmpVar15 = global::TextDecoding.StringDecoder.Decode("MwA4ADAA");
                    tmpVar16 = global::TextDecoding.StringDecoder.Decode("MAA=");
                }
                else if (par1 == global::TextDecoding.StringDecoder.Decode("MwA="))
                {
                    tmpVar15 = global::TextDecoding.StringDecoder.Decode("NwA2ADAA");
                    tmpVar16 = global::TextDecoding.StringDecoder.Decode("MAA=");
                }
                else if (par1 == global::TextDecoding.StringDecoder.Decode("NAA="))
                {
                    tmpVar15 = global::TextDecoding.StringDecoder.Decode("MAA=");
                    tmpVar16 = global::TextDecoding.StringDecoder.Decode("NAAzADQA");
                }
                else if (par1 == global::TextDecoding.StringDecoder.Decode("NQA="))
                {
                    tmpVar15 = global::TextDecoding.StringDecoder.Decode("MwA4ADAA");
                    tmpVar16 = global::TextDecoding.StringDecoder.Decode("NAAzADQA");
                }
                else if (par1 == global::TextDecoding.StringDecoder.Decode("NgA="))
                {
                    tmpVar15 = global::TextDecoding.StringDecoder.Decode("NwA2ADAA");
                    tmpVar16 = global::TextDecoding.StringDecoder.Decode("NAAzADQA");
                }
                else
                {
                    // Any Par1 that matches none of the six tests, including null or empty, gets
                    // the same pair as the first case.
                    tmpVar15 = global::TextDecoding.StringDecoder.Decode("MAA=");
                    tmpVar16 = global::TextDecoding.StringDecoder.Decode("MAA=");
                }
                // Opens the record's fragment with tmpVar0, the name that the text appended below
                // also refers to many times.
                s = s + global::TextDecoding.StringDecoder.Decode("PABzAHAAYQBuACAAaQBkAD0AJwA=") + tmpVar0 + global::TextDecoding.StringDecoder.Decode("JwAgAHMAdAB5AGwAZQA9ACcAcABvAHMAaQB0AGkAbwBuADoAYQBiAHMAbwBsAHUAdABlADsAJwA=");
                // Par3 is tested against the same decoded literal as the first Par1 case. Only an
                // exact match adds the extra fragment; any other value, including null, leaves it
                // out.
                if (myInf[i].Par3 == global::TextDecoding.StringDecoder.Decode("MQA="))
                {
                    // Inserts tmpVar3 and then tmpVar2 between decoded fragments. Both names
                    // appear again near the end of the text appended on the next line, so changes
                    // to either name must keep the two places in step.
                    s = s + global::TextDecoding.StringDecoder.Decode("IABvAG4AbQBvAHUAcwBlAG8AdgBlAHIAPQAnAA==") + tmpVar3 + global::TextDecoding.StringDecoder.Decode("KAApACcAIABvAG4AbQBvAHUAcwBlAG8AdQB0AD0AIAAnAA==") + tmpVar2 + global::TextDecoding.StringDecoder.Decode("KAApACcA");
                }
                // Appends Content, then a single long run that interleaves decoded fragments with
                // the record's names in a fixed order. tmpVar15 follows tmpVar4, tmpVar16 follows
                // tmpVar5, and Par2 follows tmpVar7, each once. tmpVar0, tmpVar4, tmpVar5,
                // tmpVar11 and tmpVar12 recur several times. Any change to how a name is built
                // above changes every place it occurs here, so the prefixes and this ordering must
                // be edited together.
                s = s + global::TextDecoding.StringDecoder.Decode("PgA=") + myInf[i].Content + global::TextDecoding.StringDecoder.Decode("PAAvAHMAcABhAG4APgANAAoAIAA8AHMAYwByAGkAcAB0ACAAbABhAG4AZwB1AGEAZwBlAD0AJwBKAGEAdgBhAFMAYwByAGkAcAB0ACcAPgANAAoAIAB2AGEAcgAgAA==") + tmpVar4 + global::TextDecoding.StringDecoder.Decode("IAA9ACAA") + tmpVar15 + global::TextDecoding.StringDecoder.Decode("OwB2AGEAcgAgAA==") + tmpVar5 + global::TextDecoding.StringDecoder.Decode("IAA9ACAA") + tmpVar16 + global::TextDecoding.StringDecoder.Decode("OwAgAHYAYQByACAA") + tmpVar6 + global::TextDecoding.StringDecoder.Decode("IAA9ACAAMQA7AHYAYQByACAA") + tmpVar7 + global::TextDecoding.StringDecoder.Decode("IAA9ACAA") + tmpVar14 + global::TextDecoding.StringDecoder.Decode("OwB2AGEAcgAgAA==") + tmpVar8 + global::TextDecoding.StringDecoder.Decode("IAA9ACAAMAA7ACAAdgBhAHIAIAA=") + tmpVar9 + global::TextDecoding.StringDecoder.Decode("IAA9ACAAMAA7AHYAYQByACAA") + tmpVar10 + global::TextDecoding.StringDecoder.Decode("IAA9ACAAMAA7ACAAdgBhAHIAIAA=") + tmpVar11 + global::TextDecoding.StringDecoder.Decode("IAA9ACAAMAA7AHYAYQByACAA") + tmpVar12 + global::TextDecoding.StringDecoder.Decode("IAA9ACAAMAA7ACAAdgBhAHIAIAA=") + tmpVar12 + global::TextDecoding.StringDecoder.Decode("IAA9ACAAMAA7ACAAdgBhAHIAIAA=") + tmpVar13 + global::TextDecoding.StringDecoder.Decode("OwANAAoAIAB2AGEAcgAgAA==") + tmpVar0 + global::TextDecoding.StringDecoder.Decode("IAA9ACAAZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAJwA=") + tmpVar0 + global::TextDecoding.StringDecoder.Decode("JwApADsADQAKACAA") + tmpVar0 + global::TextDecoding.StringDecoder.Decode("LgBzAHQAeQBsAGUALgB0AG8AcAAgAD0AIAAwADsADQAKACAAZgB1AG4AYwB0AGkAbwBuACAA") + tmpVar1 + global::TextDecoding.StringDecoder.Decode("KAApAHsADQAKACAAdwBpAGQAdABoACAAPQAgAGQAbwBjAHUAbQBlAG4AdAAuAGIAbwBkAHkALgBjAGwAaQBlAG4AdABXAGkAZAB0AGgAOwANAAoAIAA=") + tmpVar8 + global::TextDecoding.StringDecoder.Decode("IAA9ACAAZABvAGMAdQBtAGUAbgB0AC4AYgBvAGQAeQAuAGMAbABpAGUAbgB0AEgAZQBpAGcAaAB0ADsADQAKACAA") + tmpVar9 + global::TextDecoding.StringDecoder.Decode("IAA9ACAA") + tmpVar0 + global::TextDecoding.StringDecoder.Decode("LgBvAGYAZgBzAGUAdABIAGUAaQBnAGgAdAA7AA0ACgAgAA==") + tmpVar10 + global::TextDecoding.StringDecoder.Decode("IAA9ACAA") + tmpVar0 + global::TextDecoding.StringDecoder.Decode("LgBvAGYAZgBzAGUAdABXAGkAZAB0AGgAOwANAAoAIAA=") + tmpVar0 + global::TextDecoding.StringDecoder.Decode("LgBzAHQAeQBsAGUALgBsAGUAZgB0ACAAPQAgAA==") + tmpVar4 + global::TextDecoding.StringDecoder.Decode("IAArACAAZABvAGMAdQBtAGUAbgB0AC4AYgBvAGQAeQAuAHMAYwByAG8AbABsAEwAZQBmAHQAOwANAAoAIAA=") + tmpVar0 + global::TextDecoding.StringDecoder.Decode("LgBzAHQAeQBsAGUALgB0AG8AcAAgAD0AIAA=") + tmpVar5 + global::TextDecoding.StringDecoder.Decode("IAArACAAZABvAGMAdQBtAGUAbgB0AC4AYgBvAGQAeQAuAHMAYwByAG8AbABsAFQAbwBwADsADQAKACAAaQBmACAAKAA=") + tmpVar11 + global::TextDecoding.StringDecoder.Decode("KQAgAHsADQAKACAA") + tmpVar5 + global::TextDecoding.StringDecoder.Decode("IAA9ACAA") + tmpVar5 + global::TextDecoding.StringDecoder.Decode("IAArACAA") + tmpVar6 + global::TextDecoding.StringDecoder.Decode("OwANAAoADQAKAH0AIABlAGwAcwBlACAAewANAAoAIAA=") + tmpVar5 + global::TextDecoding.StringDecoder.Decode("IAA9ACAA") + tmpVar5 + global::TextDecoding.StringDecoder.Decode("IAAtACAA") + tmpVar6 + global::TextDecoding.StringDecoder.Decode("OwANAAoAfQANAAoAIABpAGYAIAAoAA==") + tmpVar5 + global::TextDecoding.StringDecoder.Decode("IAA8ACAAMAApACAAewANAAoAIAA=") + tmpVar11 + global::TextDecoding.StringDecoder.Decode("IAA9ACAAMQA7AA0ACgAgAA==") + tmpVar5 + global::TextDecoding.StringDecoder.Decode("IAA9ACAAMAA7AA0ACgB9AA0ACgAgAGkAZgAgACgA") + tmpVar5 + global::TextDecoding.StringDecoder.Decode("IAA+AD0AIAAoAA==") + tmpVar8 + global::TextDecoding.StringDecoder.Decode("IAAtACAA") + tmpVar9 + global::TextDecoding.StringDecoder.Decode("KQApACAAewANAAoAIAA=") + tmpVar11 + global::TextDecoding.StringDecoder.Decode("IAA9ACAAMAA7AA0ACgAgAA==") + tmpVar5 + global::TextDecoding.StringDecoder.Decode("IAA9ACAAKAA=") + tmpVar8 + global::TextDecoding.StringDecoder.Decode("IAAtACAA") + tmpVar9 + global::TextDecoding.StringDecoder.Decode("KQA7AA0ACgB9AA0ACgAgAGkAZgAgACgA") + tmpVar12 + global::TextDecoding.StringDecoder.Decode("KQAgAHsADQAKACAA") + tmpVar4 + global::TextDecoding.StringDecoder.Decode("IAA9ACAA") + tmpVar4 + global::TextDecoding.StringDecoder.Decode("IAArACAA") + tmpVar6 + global::TextDecoding.StringDecoder.Decode("OwANAAoAfQANAAoAIABlAGwAcwBlACAAewANAAoAIAA=") + tmpVar4 + global::TextDecoding.StringDecoder.Decode("IAA9ACAA") + tmpVar4 + global::TextDecoding.StringDecoder.Decode("IAAtACAA") + tmpVar6 + global::TextDecoding.StringDecoder.Decode("OwANAAoAfQANAAoAIABpAGYAIAAoAA==") + tmpVar4 + global::TextDecoding.StringDecoder.Decode("IAA8ACAAMAApACAAewANAAoAIAA=") + tmpVar12 + global::TextDecoding.StringDecoder.Decode("IAA9ACAAMQA7AA0ACgAgAA==") + tmpVar4 + global::TextDecoding.StringDecoder.Decode("IAA9ACAAMAA7AA0ACgB9AA0ACgAgAGkAZgAgACgA") + tmpVar4 + global::TextDecoding.StringDecoder.Decode("IAA+AD0AIAAoAHcAaQBkAHQAaAAgAC0AIAA=") + tmpVar10 + global::TextDecoding.StringDecoder.Decode("KQApACAAewANAAoAIAA=") + tmpVar12 + global::TextDecoding.StringDecoder.Decode("IAA9ACAAMAA7AA0ACgAgAA==") + tmpVar4 + global::TextDecoding.StringDecoder.Decode("IAA9ACAAKAB3AGkAZAB0AGgAIAAtACAA") + tmpVar10 + global::TextDecoding.StringDecoder.Decode("KQA7AA0ACgB9AA0ACgB9AA0ACgAgAGYAdQBuAGMAdABpAG8AbgAgAA==") + tmpVar2 + global::TextDecoding.StringDecoder.Decode("KAApACAAewANAAoAIAA=") + tmpVar0 + global::TextDecoding.StringDecoder.Decode("LgB2AGkAcwBpAGIAaQBsAGkAdAB5ACAAPQAgACcAdgBpAHMAaQBiAGwAZQAnADsADQAKACAA") + tmpVar13 + global::TextDecoding.StringDecoder.Decode("IAA9ACAAcwBlAHQASQBuAHQAZQByAHYAYQBsACgAJwA=") + tmpVar1 + global::TextDecoding.StringDecoder.Decode("KAApACcALAAgAA==") + tmpVar7 + global::TextDecoding.StringDecoder.Decode("KQA7AA0ACgB9AA0ACgAgAGYAdQBuAGMAdABpAG8AbgAgAA==") + tmpVar3 + global::TextDecoding.StringDecoder.Decode("KAApAA0ACgB7AA0ACgAgAGMAbABlAGEAcgBJAG4AdABlAHIAdgBhAGwAKAA=") + tmpVar13 + global::TextDecoding.StringDecoder.Decode("KQANAAoAfQANAAoAIAA=") + tmpVar2 + global::TextDecoding.StringDecoder.Decode("KAApADsADQAKACAAPAAvAHMAYwByAGkAcAB0AD4A");
            }
            // Returns every record's fragment concatenated in array order, or the empty string
            // when the array has no elements.
            return s;
        }
    }
}
