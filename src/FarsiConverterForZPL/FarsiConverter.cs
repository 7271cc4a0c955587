/*
 * Converts Persian or Arabic text into a string of single code points taken from a fixed table,
 * with one public method for each of two output encodings. Each method passes the input to
 * CWinCEFarsi.WriteFarsi, takes the returned text as a char array and walks it once from start to
 * end. At each position it first lowers the code point by 2 when the character stands alone
 * between separators. It then swaps Arabic presentation forms for codes from its own switch, and
 * any character without a case passes through unchanged. The two methods share the IsPersionChar
 * test and the same catch-and-rethrow handling, keep no state between calls, and can be called in
 * any order.
 */
namespace FarsiConverterForZPL {
    using System;
    
    /// <summary>
    /// Has no fields and an empty constructor, so one instance can serve any number of calls. Each
    /// conversion creates its own CWinCEFarsi object and discards it when the call ends.
    /// </summary>
    public class FarsiConverter {
        public FarsiConverter() {
        }
        
        /// <summary>
        /// Returns false for space through '9' (code points 32 to 57) and for 'A' through '~' (65
        /// to 126). For example, '5' and 'x' give false, while ':' (58), '@' (64), a newline and
        /// any char above 126 give true.
        /// </summary>
        bool IsPersionChar(char C) {
            // The first and third ranges overlap at '/', so together they cover everything from
            // space to '9'. The second range also covers ASCII punctuation such as '[', '`' and
            // '{', which therefore count as non-letters.
            if (((((C >= '/') 
                        && (C <= 57)) 
                        || ((C >= 'A') 
                        && (C <= '~')))
                        || ((C >= ' ') 
                        && (C <= '/')))) {
                return false;
            }
            else {
                // Everything else counts as a letter: control characters, ':' through '@', DEL and
                // every code point above U+007E. That includes the Latin-1 codes the switches
                // produce, so a char that has already been remapped still tests true.
                return true;
            }
        }
        
        /// <summary>
        /// Passes WinStr through two text replacements and WriteFarsi, then through a shift for
        /// lone letters and the table below. It returns the converted chars as a string whose
        /// length equals that of WriteFarsi's output, and any failure surfaces as the exception
        /// thrown in the catch block.
        /// </summary>
        public string FarsiToZPL(string WinStr) {
            
            #region Const
            // Filled only after the loop, so the caller gets either the whole converted string or
            // an exception, never a partial result.
            string Result = "";
            char[] Outbuffer = new char[1024];
            char[] sb;
            #endregion
            try {
                // Every Persian yeh ی is turned into the Arabic yeh ي before shaping. ی has no
                // case in this method's switch, so yeh reaches the table only through the Arabic
                // yeh forms listed near its end.
                WinStr = WinStr.Replace("ی", "ي");
                // Every ASCII zero becomes a period before shaping, and the other digits are left
                // alone. For example, "10" reaches WriteFarsi as "1.", and the period later passes
                // through the switch unchanged.
                WinStr = WinStr.Replace("0", ".");
			    
			    // Created afresh on each call; this class keeps no reference to it after the
			    // method returns.
			    CWinCEFarsi.CWinCEFarsi f = new CWinCEFarsi.CWinCEFarsi();
                // The loop below works on the chars of the text WriteFarsi returns, not on WinStr.
                // Its length is the returned text's length, and the array allocated above is
                // replaced here.
                Outbuffer = f.WriteFarsi(WinStr).ToString().ToCharArray();
                
                // sb is a snapshot of the text before the loop changes anything. The
                // left-neighbour test reads from it, so it sees each neighbour as WriteFarsi
                // returned it, not as already shifted or remapped.
                sb = (char[])Outbuffer.Clone();
                
                // A single pass in which the shift step runs first and the table lookup second.
                // The lookup uses the possibly shifted value, so a shifted char is matched under
                // its new code.
                for (int i = 0; (i < Outbuffer.Length); i = (i + 1)) {
                    
                    #region ChangePoTx
                    // Only chars that pass IsPersionChar can be shifted; spaces, digits and Latin
                    // letters never are.
                    if (IsPersionChar(Outbuffer[i])) {
                        // For i > 0, the left neighbour comes from sb and the right neighbour from
                        // Outbuffer, which is still unmodified at i + 1; both must fail
                        // IsPersionChar. At i == 0 only the right neighbour is checked. The last
                        // position never qualifies, and a one-char text is never shifted. Example:
                        // in the array '5', U+FE91, '.', index 1 has non-letters on both sides and
                        // is shifted.
                        if (((((i > 0) 
                                        && (i < (Outbuffer.Length - 1)) 
                                        && (!IsPersionChar(sb[(i - 1)])) 
                                        && (!IsPersionChar(Outbuffer[(i + 1)])))
                                        || ((i == 0) 
                                        && (Outbuffer.Length > 1) 
                                        && (!IsPersionChar(Outbuffer[(i + 1)])))))) {
                            // Five listed code points are exempt; they keep their value even when
                            // they stand alone.
                            if (((((((Outbuffer[i] != '\ufeed') 
                                            && (Outbuffer[i] != '\ufeaf')) 
                                            && (Outbuffer[i] != '\ufead')) 
                                            && (Outbuffer[i] != '\ufeab')) 
                                            && (Outbuffer[i] != '\ufea9')))) {
                                // Lowers the code point by 2. Example: U+FE91 (ﺑ) becomes U+FE8F,
                                // which the switch below then matches as ﺏ and replaces with
                                // U+008A.
                                Outbuffer[i] = ((char)((Outbuffer[i] - 2)));
                            }
                        }
                    }
                    #endregion
                    #region replaceWithSnake
                    // Replaces one presentation form with one code, and every replacement lies
                    // between U+0080 and U+00FB. Some cases assign a literal code, and others
                    // subtract a constant from the char itself. Both kinds place the forms of one
                    // letter on neighbouring codes, in the order initial, medial, final, isolated.
                    switch (Outbuffer[i]) {
                        // The literal codes start at U+0080 here. Together with the computed
                        // groups they fill a mostly contiguous run that continues case by case
                        // down the switch.
                        case 'ﺁ':
                            Outbuffer[i] = '\u0080';
                            break;
                        case 'ﺍ':
                            Outbuffer[i] = '\u0081';
                            break;
                        case 'ﺎ':
                            Outbuffer[i] = '\u0082';
                            break;
                        case 'ﺄ':
                            Outbuffer[i] = '\u0083';
                            break;
                        case 'ﺋ':
                            Outbuffer[i] = '\u0084';
                            break;
                        case 'ﺌ':
                            Outbuffer[i] = '\u0085';
                            break;
                        // ﺀ and ﹾ share U+0086, so the output cannot tell them apart.
                        case 'ﺀ':
                            Outbuffer[i] = '\u0086';
                            break;
                        case 'ﹾ':
                            Outbuffer[i] = '\u0086';
                            break;
                        // The four beh forms take U+0087 to U+008A and the four peh forms U+008B
                        // to U+008E. Each group runs initial, medial, final, isolated; for
                        // example, ﺑ gives U+0087 and ﺏ gives U+008A.
                        case 'ﺑ':
                            Outbuffer[i] = '\u0087';
                            break;
                        case 'ﺒ':
                            Outbuffer[i] = '\u0088';
                            break;
                        case 'ﺐ':
                            Outbuffer[i] = '\u0089';
                            break;
                        case 'ﺏ':
                            Outbuffer[i] = '\u008A';
                            break;
                        case 'ﭘ':
                            Outbuffer[i] = '\u008B';
                            break;
                        case 'ﭙ':
                            Outbuffer[i] = '\u008C';
                            break;
                        case 'ﭗ':
                            Outbuffer[i] = '\u008D';
                            break;
                        case 'ﭖ':
                            Outbuffer[i] = '\u008E';
                            break;
                        // Computed group: U+FE97 (65175) minus 65032 is 143, U+008F, right after
                        // peh's last code. The medial U+FE98 uses the same constant and gets
                        // U+0090. The final U+FE96 subtracts 3 less (65174 − 65029 = 145), and the
                        // isolated U+FE95 subtracts 5 less (65173 − 65027 = 146).
                        case 'ﺗ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65032)));
                            break;
                        case 'ﺘ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65032)));
                            break;
                        case 'ﺖ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65029)));
                            break;
                        case 'ﺕ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65027)));
                            break;
                        // The theh and jeem groups repeat the same four constants and continue the
                        // run at U+0093 to U+0096 and U+0097 to U+009A.
                        case 'ﺛ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65032)));
                            break;
                        case 'ﺜ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65032)));
                            break;
                        case 'ﺚ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65029)));
                            break;
                        case 'ﺙ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65027)));
                            break;
                        case 'ﺟ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65032)));
                            break;
                        case 'ﺠ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65032)));
                            break;
                        case 'ﺞ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65029)));
                            break;
                        case 'ﺝ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65027)));
                            break;
                        // Tcheh continues directly with the literal codes U+009B to U+009E.
                        case 'ﭼ':
                            Outbuffer[i] = '\u009B';
                            break;
                        case 'ﭽ':
                            Outbuffer[i] = '\u009C';
                            break;
                        case 'ﭻ':
                            Outbuffer[i] = '\u009D';
                            break;
                        case 'ﭺ':
                            Outbuffer[i] = '\u009E';
                            break;
                        // The hah forms are spread out: ﺣ gets U+009F, ﺢ U+00A1 and ﺡ U+00A2,
                        // while the medial ﺤ has its case near the end of the switch and gets
                        // U+00FB.
                        case 'ﺣ':
                            Outbuffer[i] = '\u009F';
                            break;
                        case 'ﺢ':
                            Outbuffer[i] = '¡';
                            break;
                        case 'ﺡ':
                            Outbuffer[i] = '¢';
                            break;
                        // Khah through jeh use literal Latin-1 characters from U+00A3 to U+00B0.
                        // Dal, thal, reh, zain and jeh have only two cases each, one per form that
                        // appears in the table.
                        case 'ﺧ':
                            Outbuffer[i] = '£';
                            break;
                        case 'ﺨ':
                            Outbuffer[i] = '¤';
                            break;
                        case 'ﺦ':
                            Outbuffer[i] = '¥';
                            break;
                        case 'ﺥ':
                            Outbuffer[i] = '¦';
                            break;
                        case 'ﺩ':
                            Outbuffer[i] = '§';
                            break;
                        case 'ﺪ':
                            Outbuffer[i] = '¨';
                            break;
                        case 'ﺫ':
                            Outbuffer[i] = '©';
                            break;
                        case 'ﺬ':
                            Outbuffer[i] = 'ª';
                            break;
                        case 'ﺭ':
                            Outbuffer[i] = '«';
                            break;
                        case 'ﺮ':
                            Outbuffer[i] = '¬';
                            break;
                        case 'ﺯ':
                            // U+00AD is the soft hyphen, written as an escape where the
                            // neighbouring cases use visible characters.
                            Outbuffer[i] = '\u00AD';
                            break;
                        case 'ﺰ':
                            Outbuffer[i] = '®';
                            break;
                        case 'ﮊ':
                            Outbuffer[i] = '¯';
                            break;
                        case 'ﮋ':
                            Outbuffer[i] = '°';
                            break;
                        // From sin onward the constants become 65026, 65026, 65023 and 65021.
                        // Example: U+FEB3 (65203) − 65026 = 177, U+00B1, right after jeh's U+00B0.
                        // Each following group of four continues the run, so sin through qaf fill
                        // U+00B1 to U+00D8.
                        case 'ﺳ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﺴ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﺲ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65023)));
                            break;
                        case 'ﺱ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65021)));
                            break;
                        case 'ﺷ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﺸ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﺶ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65023)));
                            break;
                        case 'ﺵ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65021)));
                            break;
                        case 'ﺻ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﺼ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﺺ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65023)));
                            break;
                        case 'ﺹ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65021)));
                            break;
                        case 'ﺿ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﻀ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﺾ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65023)));
                            break;
                        case 'ﺽ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65021)));
                            break;
                        case 'ﻃ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﻄ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﻂ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65023)));
                            break;
                        case 'ﻁ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65021)));
                            break;
                        case 'ﻇ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﻈ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﻆ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65023)));
                            break;
                        case 'ﻅ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65021)));
                            break;
                        case 'ﻋ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﻌ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﻊ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65023)));
                            break;
                        case 'ﻉ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65021)));
                            break;
                        case 'ﻏ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﻐ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﻎ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65023)));
                            break;
                        case 'ﻍ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65021)));
                            break;
                        case 'ﻓ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﻔ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﻒ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65023)));
                            break;
                        case 'ﻑ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65021)));
                            break;
                        case 'ﻗ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﻘ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﻖ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65023)));
                            break;
                        case 'ﻕ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65021)));
                            break;
                        // The unshaped kaf ك lands on the same code as the initial ﻛ, whose
                        // computed value is 65243 − 65026 = 217, U+00D9 ('Ù'). The isolated ﻙ
                        // gives 65241 − 65021 = 220, U+00DC, the same code as ﮎ.
                        case 'ك':
                            Outbuffer[i] = 'Ù';
                            break;
                        case 'ﻛ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﻜ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65026)));
                            break;
                        case 'ﻚ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65023)));
                            break;
                        case 'ﻙ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65021)));
                            break;
                        // The keheh forms reuse the four kaf codes U+00D9 to U+00DC in the same
                        // form order, so kaf and keheh print alike.
                        case 'ﮐ':
                            Outbuffer[i] = 'Ù';
                            break;
                        case 'ﮑ':
                            Outbuffer[i] = 'Ú';
                            break;
                        case 'ﮏ':
                            Outbuffer[i] = 'Û';
                            break;
                        case 'ﮎ':
                            Outbuffer[i] = 'Ü';
                            break;
                        case '\uFAF3':
                            Outbuffer[i] = 'Ù';
                            break;
                        case '\uFAF4':
                            Outbuffer[i] = 'Ú';
                            break;
                        case '\uFAF2':
                            Outbuffer[i] = 'Û';
                            break;
                        case '\uFAF1':
                            Outbuffer[i] = 'Ü';
                            break;
                        // Gaf's forms sit in a lower block, so its constants differ: U+FB94
                        // (64404) − 64183 = 221 (U+00DD), and the isolated U+FB92 (64402) − 64178
                        // = 224 (U+00E0).
                        case 'ﮔ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 64183)));
                            break;
                        case 'ﮕ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 64183)));
                            break;
                        case 'ﮓ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 64180)));
                            break;
                        case 'ﮒ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 64178)));
                            break;
                        // Lam, meem and noon share the constants 65020, 65020, 65017 and 65015,
                        // which yield U+00E3 to U+00EE. Example: ﻟ U+FEDF (65247) − 65020 = 227,
                        // and ﻥ U+FEE5 (65253) − 65015 = 238.
                        case 'ﻟ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65020)));
                            break;
                        case 'ﻠ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65020)));
                            break;
                        case 'ﻞ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65017)));
                            break;
                        case 'ﻝ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65015)));
                            break;
                        case 'ﻣ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65020)));
                            break;
                        case 'ﻤ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65020)));
                            break;
                        case 'ﻢ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65017)));
                            break;
                        case 'ﻡ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65015)));
                            break;
                        case 'ﻧ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65020)));
                            break;
                        case 'ﻨ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65020)));
                            break;
                        case 'ﻦ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65017)));
                            break;
                        case 'ﻥ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65015)));
                            break;
                        // ﻭ, ﻮ, ﺅ and ﺆ take the literal codes U+00EF to U+00F2, continuing
                        // straight after noon's last code.
                        case 'ﻭ':
                            Outbuffer[i] = 'ï';
                            break;
                        case 'ﻮ':
                            Outbuffer[i] = 'ð';
                            break;
                        case 'ﺅ':
                            Outbuffer[i] = 'ñ';
                            break;
                        case 'ﺆ':
                            Outbuffer[i] = 'ò';
                            break;
                        // Heh uses the constants 65016, 65016, 65013 and 65011: U+FEEB (65259) −
                        // 65016 = 243 (U+00F3), and the isolated ﻩ U+FEE9 (65257) − 65011 = 246.
                        case 'ﻫ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65016)));
                            break;
                        case 'ﻬ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65016)));
                            break;
                        case 'ﻪ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65013)));
                            break;
                        case 'ﻩ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65011)));
                            break;
                        // Yeh continues the run: ﻳ U+FEF3 (65267) − 65020 = 247, and the isolated
                        // ﻱ U+FEF1 (65265) − 65015 = 250.
                        case 'ﻳ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65020)));
                            break;
                        case 'ﻴ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65020)));
                            break;
                        case 'ﻲ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65017)));
                            break;
                        case 'ﻱ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65015)));
                            break;
                        // ﻰ U+FEF0 (65264) − 65015 = 249, the same code the final yeh ﻲ gets
                        // (65266 − 65017), so the two print alike.
                        case 'ﻰ':
                            Outbuffer[i] = ((char)((Outbuffer[i] - 65015)));
                            break;
                        // Medial hah gets U+00FB, apart from the other hah codes near U+00A0.
                        case 'ﺤ':
                            Outbuffer[i] = 'û';
                            break;
                        // Anything without a case passes through unchanged. That includes ASCII
                        // text, digits, the periods from the zero replacement and any presentation
                        // form not listed above.
                        default:
                            break;
                    }
                    #endregion
                }
                
                // Appends each char in array order, so the result holds exactly one char per char
                // of the shaped text.
                for (int i = 0; i < Outbuffer.Length; i = (i + 1)) {
                    Result = (Result + ((Outbuffer[i]).ToString()));
                }
                
                // The codes are still chars in a .NET string; this method does no byte encoding.
                return Result;
            }
            catch {
                // Any exception in the try block, including the NullReferenceException that a null
                // WinStr raises at Replace, becomes a plain Exception with a fixed Persian
                // message. The original exception is not attached as an inner exception.
                throw new System.Exception("خطا هنگام تبدیل فارسی");
            }
        }
        
        /// <summary>
        /// Follows the same pipeline as FarsiToZPL with three differences. There is no ی or zero
        /// replacement before shaping, isolation is judged by spaces only, and the table produces
        /// codes from '@' to 'ö'. The table also lists unshaped letters and several letter
        /// variants, which FarsiToZPL would pass through unchanged.
        /// </summary>
        public string FarsiToEPL(string WinStr) {
            #region Const
            string Result = "";
            char[] Outbuffer = new char[1024];
            #endregion
            try {
			    // As in FarsiToZPL, a new CWinCEFarsi is created on each call.
			    CWinCEFarsi.CWinCEFarsi f = new CWinCEFarsi.CWinCEFarsi();
                // WinStr goes to WriteFarsi as given, so zeros stay zeros, and ی, ي and ى are
                // folded together by the table instead.
                Outbuffer = f.WriteFarsi(WinStr).ToString().ToCharArray();
                
                // No snapshot is needed because the left-neighbour test only compares with a
                // space. No case maps to or from a space, and a shift cannot produce one: that
                // would need '"', which fails IsPersionChar. An already processed neighbour
                // therefore compares exactly as before.
                for (int i = 0; (i < Outbuffer.Length); i = (i + 1)) {
                    
                    #region ChangTab32264
                    // A char is shifted when it has a space on both sides, or when it is first and
                    // a space follows. Unlike FarsiToZPL, only the space itself counts as a
                    // separator. Punctuation next to a letter
                    // therefore does not mark a one-letter word here. The last char is never
                    // shifted.
                    if (((((i > 0) 
                                    && ((i < (Outbuffer.Length - 1)) 
                                    && ((Outbuffer[(i - 1)] == ' ') 
                                    && (Outbuffer[(i + 1)] == ' '))))
                                    || ((i == 0) 
                                    && (Outbuffer.Length > 1) 
                                    && (Outbuffer[(i + 1)] == ' '))))) {
                        // Even when it stands alone between spaces, a char shifts only if
                        // IsPersionChar accepts it and it is not one of the same five exempt code
                        // points. A lone ASCII digit or Latin letter between spaces is therefore
                        // never changed.
                        if (IsPersionChar(Outbuffer[i]) 
                                        && (Outbuffer[i] != '\ufeed') 
                                        && (Outbuffer[i] != '\ufeaf') 
                                        && (Outbuffer[i] != '\ufead') 
                                        && (Outbuffer[i] != '\ufeab') 
                                        && (Outbuffer[i] != '\ufea9')) {
                            // Example: " ﺑ " has U+FE91 between spaces; it becomes U+FE8F, and the
                            // switch below turns that into 'F'.
                            Outbuffer[i] = ((char)((Outbuffer[i] - 2)));
                        }
                    }
                    #endregion
                    #region ReplSnkToIndv40x16
                    // The forms of each letter run isolated, final, medial, initial, the reverse
                    // of FarsiToZPL's order; for example, ﺏ gives 'F', ﺐ 'G', ﺒ 'H' and ﺑ 'I'. The
                    // codes overlap ordinary ASCII letters and punctuation, and unmatched ASCII
                    // passes through. A Latin 'F' in the input and a mapped ﺏ therefore come out
                    // as the same char.
                    switch (Outbuffer[i]) {
                        case 'ﺀ':
                            Outbuffer[i] = '@';
                            break;
                        // The unshaped hamza ء and its presentation form share '@'.
                        case 'ء':
                            Outbuffer[i] = '@';
                            break;
                        case 'ﺍ':
                            Outbuffer[i] = 'B';
                            break;
                        case 'ﺎ':
                            Outbuffer[i] = 'C';
                            break;
                        case 'ﺁ':
                            Outbuffer[i] = 'D';
                            break;
                        case 'ﺂ':
                            Outbuffer[i] = 'E';
                            break;
                        case 'ﺏ':
                            Outbuffer[i] = 'F';
                            break;
                        case 'ﺐ':
                            Outbuffer[i] = 'G';
                            break;
                        case 'ﺒ':
                            Outbuffer[i] = 'H';
                            break;
                        case 'ﺑ':
                            Outbuffer[i] = 'I';
                            break;
                        case 'ﭖ':
                            Outbuffer[i] = 'J';
                            break;
                        case 'ﭗ':
                            Outbuffer[i] = 'K';
                            break;
                        case 'ﭙ':
                            Outbuffer[i] = 'L';
                            break;
                        case 'ﭘ':
                            Outbuffer[i] = 'M';
                            break;
                        case 'ﺕ':
                            Outbuffer[i] = 'N';
                            break;
                        case 'ﺖ':
                            Outbuffer[i] = 'O';
                            break;
                        case 'ﺘ':
                            Outbuffer[i] = 'P';
                            break;
                        case 'ﺗ':
                            Outbuffer[i] = 'Q';
                            break;
                        case 'ﺙ':
                            Outbuffer[i] = 'R';
                            break;
                        case 'ﺚ':
                            Outbuffer[i] = 'S';
                            break;
                        case 'ﺜ':
                            Outbuffer[i] = 'T';
                            break;
                        case 'ﺛ':
                            Outbuffer[i] = 'U';
                            break;
                        case 'ﺝ':
                            Outbuffer[i] = 'V';
                            break;
                        case 'ﺞ':
                            Outbuffer[i] = 'W';
                            break;
                        case 'ﺠ':
                            Outbuffer[i] = 'X';
                            break;
                        case 'ﺟ':
                            Outbuffer[i] = 'Y';
                            break;
                        // The unshaped چ shares 'Z' with the isolated ﭺ, and ﭼ and ﭽ both become
                        // ']'.
                        case 'چ':
                            Outbuffer[i] = 'Z';
                            break;
                        case 'ﭺ':
                            Outbuffer[i] = 'Z';
                            break;
                        case 'ﭻ':
                            Outbuffer[i] = '[';
                            break;
                        case 'ﭼ':
                            Outbuffer[i] = ']';
                            break;
                        case 'ﭽ':
                            Outbuffer[i] = ']';
                            break;
                        case 'ﺡ':
                            Outbuffer[i] = '^';
                            break;
                        case 'ﺢ':
                            Outbuffer[i] = '_';
                            break;
                        case 'ﺤ':
                            Outbuffer[i] = '`';
                            break;
                        case 'ﺣ':
                            Outbuffer[i] = 'a';
                            break;
                        case 'ﺥ':
                            Outbuffer[i] = 'b';
                            break;
                        case 'ﺦ':
                            Outbuffer[i] = 'c';
                            break;
                        case 'ﺨ':
                            Outbuffer[i] = 'd';
                            break;
                        case 'ﺧ':
                            Outbuffer[i] = 'e';
                            break;
                        case 'ﺩ':
                            Outbuffer[i] = 'f';
                            break;
                        case 'ﺪ':
                            Outbuffer[i] = 'g';
                            break;
                        case 'ﺫ':
                            Outbuffer[i] = 'h';
                            break;
                        case 'ﺬ':
                            Outbuffer[i] = 'i';
                            break;
                        case 'ﺭ':
                            Outbuffer[i] = 'j';
                            break;
                        case 'ﺮ':
                            Outbuffer[i] = 'k';
                            break;
                        case 'ﺯ':
                            Outbuffer[i] = 'l';
                            break;
                        case 'ﺰ':
                            Outbuffer[i] = 'm';
                            break;
                        // The unshaped ژ shares 'n' with the isolated ﮊ.
                        case 'ژ':
                            Outbuffer[i] = 'n';
                            break;
                        case 'ﮊ':
                            Outbuffer[i] = 'n';
                            break;
                        case 'ﮋ':
                            Outbuffer[i] = 'o';
                            break;
                        case 'ﺱ':
                            Outbuffer[i] = 'p';
                            break;
                        case 'ﺲ':
                            Outbuffer[i] = 'q';
                            break;
                        case 'ﺴ':
                            Outbuffer[i] = 'r';
                            break;
                        case 'ﺳ':
                            Outbuffer[i] = 's';
                            break;
                        case 'ﺵ':
                            Outbuffer[i] = 't';
                            break;
                        case 'ﺶ':
                            Outbuffer[i] = 'u';
                            break;
                        case 'ﺸ':
                            Outbuffer[i] = 'v';
                            break;
                        case 'ﺷ':
                            Outbuffer[i] = 'w';
                            break;
                        case 'ﺹ':
                            Outbuffer[i] = 'x';
                            break;
                        case 'ﺺ':
                            Outbuffer[i] = 'y';
                            break;
                        case 'ﺼ':
                            Outbuffer[i] = 'z';
                            break;
                        case 'ﺻ':
                            Outbuffer[i] = '{';
                            break;
                        case 'ﺽ':
                            Outbuffer[i] = '|';
                            break;
                        case 'ﺾ':
                            Outbuffer[i] = '}';
                            break;
                        case 'ﻀ':
                            Outbuffer[i] = '~';
                            break;
                        // From here on the codes are Latin-1 characters above U+00A0 rather than
                        // ASCII.
                        case 'ﺿ':
                            Outbuffer[i] = '¡';
                            break;
                        case 'ﻁ':
                            Outbuffer[i] = '¢';
                            break;
                        case 'ﻂ':
                            Outbuffer[i] = '£';
                            break;
                        case 'ﻄ':
                            Outbuffer[i] = '¤';
                            break;
                        case 'ﻃ':
                            Outbuffer[i] = '¥';
                            break;
                        case 'ﻅ':
                            Outbuffer[i] = '¦';
                            break;
                        case 'ﻆ':
                            Outbuffer[i] = '§';
                            break;
                        case 'ﻈ':
                            Outbuffer[i] = '¨';
                            break;
                        case 'ﻇ':
                            Outbuffer[i] = '©';
                            break;
                        case 'ﻉ':
                            Outbuffer[i] = 'ª';
                            break;
                        case 'ﻊ':
                            Outbuffer[i] = '«';
                            break;
                        case 'ﻌ':
                            Outbuffer[i] = '¬';
                            break;
                        case 'ﻋ':
                            Outbuffer[i] = '®';
                            break;
                        case 'ﻍ':
                            Outbuffer[i] = '°';
                            break;
                        case 'ﻎ':
                            Outbuffer[i] = '±';
                            break;
                        case 'ﻐ':
                            Outbuffer[i] = '²';
                            break;
                        case 'ﻏ':
                            Outbuffer[i] = '³';
                            break;
                        case 'ﻑ':
                            Outbuffer[i] = '´';
                            break;
                        case 'ﻒ':
                            Outbuffer[i] = 'µ';
                            break;
                        case 'ﻔ':
                            Outbuffer[i] = '¶';
                            break;
                        case 'ﻓ':
                            Outbuffer[i] = '¸';
                            break;
                        case 'ﻕ':
                            Outbuffer[i] = '¹';
                            break;
                        case 'ﻖ':
                            Outbuffer[i] = 'º';
                            break;
                        case 'ﻘ':
                            Outbuffer[i] = '»';
                            break;
                        case 'ﻗ':
                            Outbuffer[i] = '¼';
                            break;
                        // The kaf family folds together: ك, ک, ڪ and the isolated forms of both
                        // kaf and keheh give '½'. The final forms give '¾', the medial forms '¿'
                        // and the initial forms 'À'.
                        case 'ك':
                            Outbuffer[i] = '½';
                            break;
                        case 'ک':
                            Outbuffer[i] = '½';
                            break;
                        case 'ڪ':
                            Outbuffer[i] = '½';
                            break;
                        case 'ﮎ':
                            Outbuffer[i] = '½';
                            break;
                        case 'ﻙ':
                            Outbuffer[i] = '½';
                            break;
                        case 'ﮏ':
                            Outbuffer[i] = '¾';
                            break;
                        case 'ﻚ':
                            Outbuffer[i] = '¾';
                            break;
                        case 'ﮑ':
                            Outbuffer[i] = '¿';
                            break;
                        case 'ﻜ':
                            Outbuffer[i] = '¿';
                            break;
                        case 'ﮐ':
                            Outbuffer[i] = 'À';
                            break;
                        case 'ﻛ':
                            Outbuffer[i] = 'À';
                            break;
                        // The unshaped گ shares 'Á' with the isolated ﮒ.
                        case 'گ':
                            Outbuffer[i] = 'Á';
                            break;
                        case 'ﮒ':
                            Outbuffer[i] = 'Á';
                            break;
                        case 'ﮓ':
                            Outbuffer[i] = 'Â';
                            break;
                        case 'ﮕ':
                            Outbuffer[i] = 'Ã';
                            break;
                        case 'ﮔ':
                            Outbuffer[i] = 'Ä';
                            break;
                        case 'ﻝ':
                            Outbuffer[i] = 'Å';
                            break;
                        case 'ﻞ':
                            Outbuffer[i] = 'Æ';
                            break;
                        case 'ﻠ':
                            Outbuffer[i] = 'Ç';
                            break;
                        case 'ﻟ':
                            Outbuffer[i] = 'È';
                            break;
                        case 'ﻡ':
                            Outbuffer[i] = 'É';
                            break;
                        case 'ﻢ':
                            Outbuffer[i] = 'Ê';
                            break;
                        case 'ﻤ':
                            Outbuffer[i] = 'Ë';
                            break;
                        case 'ﻣ':
                            Outbuffer[i] = 'Ì';
                            break;
                        case 'ﻥ':
                            Outbuffer[i] = 'Í';
                            break;
                        case 'ﻦ':
                            Outbuffer[i] = 'Î';
                            break;
                        case 'ﻨ':
                            Outbuffer[i] = 'Ï';
                            break;
                        case 'ﻧ':
                            Outbuffer[i] = 'Ð';
                            break;
                        case 'ﺅ':
                            Outbuffer[i] = 'Ñ';
                            break;
                        case 'ﺆ':
                            Outbuffer[i] = 'Ò';
                            break;
                        case 'ﻭ':
                            Outbuffer[i] = 'Ó';
                            break;
                        case 'ﻮ':
                            Outbuffer[i] = 'Ô';
                            break;
                        // ﮤ and ﮥ get 'Õ' and 'Ö'.
                        case 'ﮤ':
                            Outbuffer[i] = 'Õ';
                            break;
                        case 'ﮥ':
                            Outbuffer[i] = 'Ö';
                            break;
                        // ه and the listed heh-like forms from both blocks collapse into four
                        // codes, '×', 'Ø', 'Ù' and 'Ú', so the printed output does not separate
                        // those letter variants.
                        case 'ه':
                            Outbuffer[i] = '×';
                            break;
                        case 'ﮦ':
                            Outbuffer[i] = '×';
                            break;
                        case 'ﻩ':
                            Outbuffer[i] = '×';
                            break;
                        case 'ﮧ':
                            Outbuffer[i] = 'Ø';
                            break;
                        case 'ﻪ':
                            Outbuffer[i] = 'Ø';
                            break;
                        case 'ﮨ':
                            Outbuffer[i] = 'Ù';
                            break;
                        case 'ﮩ':
                            Outbuffer[i] = 'Ù';
                            break;
                        case 'ﮫ':
                            Outbuffer[i] = 'Ù';
                            break;
                        case 'ﮭ':
                            Outbuffer[i] = 'Ù';
                            break;
                        case 'ﻬ':
                            Outbuffer[i] = 'Ù';
                            break;
                        case 'ﮪ':
                            Outbuffer[i] = 'Ú';
                            break;
                        case 'ﮬ':
                            Outbuffer[i] = 'Ú';
                            break;
                        case 'ﻫ':
                            Outbuffer[i] = 'Ú';
                            break;
                        case 'ﺉ':
                            Outbuffer[i] = 'Û';
                            break;
                        case 'ﺊ':
                            Outbuffer[i] = 'Ü';
                            break;
                        case 'ﺌ':
                            Outbuffer[i] = 'Ý';
                            break;
                        case 'ﺋ':
                            Outbuffer[i] = 'Þ';
                            break;
                        // Many yeh variants, unshaped and shaped, fold into four codes: 'ß', 'à',
                        // 'á' and 'â'. This method does not replace ی before shaping, so the
                        // unshaped ی has its own case here.
                        case 'ى':
                            Outbuffer[i] = 'ß';
                            break;
                        case 'ي':
                            Outbuffer[i] = 'ß';
                            break;
                        case 'ی':
                            Outbuffer[i] = 'ß';
                            break;
                        case 'ې':
                            Outbuffer[i] = 'ß';
                            break;
                        case 'ے':
                            Outbuffer[i] = 'ß';
                            break;
                        case 'ﯤ':
                            Outbuffer[i] = 'ß';
                            break;
                        case 'ﯼ':
                            Outbuffer[i] = 'ß';
                            break;
                        case 'ﻯ':
                            Outbuffer[i] = 'ß';
                            break;
                        case 'ﻱ':
                            Outbuffer[i] = 'ß';
                            break;
                        case 'ﯥ':
                            Outbuffer[i] = 'à';
                            break;
                        case 'ﯽ':
                            Outbuffer[i] = 'à';
                            break;
                        case 'ﻰ':
                            Outbuffer[i] = 'à';
                            break;
                        case 'ﻲ':
                            Outbuffer[i] = 'à';
                            break;
                        case 'ﯧ':
                            Outbuffer[i] = 'á';
                            break;
                        case 'ﯿ':
                            Outbuffer[i] = 'â';
                            break;
                        case 'ﻳ':
                            Outbuffer[i] = 'á';
                            break;
                        case 'ﯦ':
                            Outbuffer[i] = 'â';
                            break;
                        case 'ﯾ':
                            Outbuffer[i] = 'á';
                            break;
                        case 'ﻴ':
                            Outbuffer[i] = 'â';
                            break;
                        // ﻻ and ﻼ, each a single code point for a two-letter ligature, get 'ã' and
                        // 'ä'.
                        case 'ﻻ':
                            Outbuffer[i] = 'ã';
                            break;
                        case 'ﻼ':
                            Outbuffer[i] = 'ä';
                            break;
                        // The tatweel ـ becomes 'å'.
                        case 'ـ':
                            Outbuffer[i] = 'å';
                            break;
                        // The curly quotation marks “ and ” get 'ð' and 'ñ'.
                        case '“':
                            Outbuffer[i] = 'ð';
                            break;
                        case '”':
                            Outbuffer[i] = 'ñ';
                            break;
                        // ﺓ and ﺔ map to 'õ' and 'ö', the highest codes in this table.
                        case 'ﺓ':
                            Outbuffer[i] = 'õ';
                            break;
                        case 'ﺔ':
                            Outbuffer[i] = 'ö';
                            break;
                        // Chars without a case, including all ASCII input and any form not listed,
                        // pass through unchanged.
                        default:
                            break;
                    }
                    #endregion
                }
                
                // Builds the result from the converted array in order, one char for each char of
                // the shaped text.
                for (int i = 0; i < Outbuffer.Length; i = (i + 1)) {
                    Result = (Result + ((Outbuffer[i]).ToString()));
                }
                
                return Result;
            }
            catch {
                // Handled as in FarsiToZPL: any exception raised in the try block surfaces as a
                // plain Exception with the fixed Persian message, and the original exception is
                // not attached.
                throw new System.Exception("خطا هنگام تبدیل فارسی");
            }
        }
    }
}
