/// <summary>
/// Prints, for a dimension n chosen by the user, the written-out expansions of a cross product, a
/// dot product and a mixed product as colored text in the text window. It computes no numbers. It
/// only assembles term strings from loop counters. The single entry _Main sets up the window, then
/// runs one round per request: it reads n, prints the cross product as components and then each
/// component's pairwise terms, prints the dot product as diagonal and then off-diagonal terms, and
/// prints the mixed product the same way using v3 and the cross product components. All state lives
/// in static Primitive fields that every section reuses, so each loop resets its counter before it
/// starts.
/// </summary>
internal sealed class _SmallBasicProgram {
    /// <summary>
    /// Dimension read from the user each round; every loop bound derives from it, and the section
    /// titles echo it. For n of 0 or less every loop is skipped and only the titles and prefixes
    /// print; a fractional value such as 2.5 makes the counters run 1 and 2, because the bounds are
    /// plain numeric comparisons.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive n;
    /// <summary>
    /// Shared counter, reused as the component index in the single loops and as the lower index of
    /// a pair in the off-diagonal loops; each section sets it back to 1 before use.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive i;
    /// <summary>
    /// First basis index of a pair in the cross product expansion; the second index is p + k.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive p;
    /// <summary>
    /// Offset from p to the second index, running from 1 to n - p so that p + k never exceeds n.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive k;
    /// <summary>
    /// Scratch Primitive array: each term's two strings are stored at index i and read straight
    /// back for output, so a[i] holds only the last string written for that index and nothing later
    /// reads it.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive a;
    /// <summary>
    /// Counts the off-diagonal passes; n - x + 1 gives the higher index of the pair, going from n
    /// down to 2.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive x;
    /// <summary>
    /// Answer to the repeat prompt; only exactly 1 starts another round.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive rep;
    internal static void _Main() {
        // Starts the Small Basic runtime session; it pairs with the EndProgram call at the very
        // end of this method.
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.TextWindow.BackgroundColor = (Microsoft.SmallBasic.Library.Primitive)"white";
        Microsoft.SmallBasic.Library.TextWindow.Title = (Microsoft.SmallBasic.Library.Primitive)" Jeux d'écriture dans l'espace nD";
        Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"blue";
        Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
        Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)" MAJ 18/01/22 - Ce programme montre les écritures développées des produits vectoriels, scalaires et mixtes dans l'espace nD.");
        Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)" Il automatise une partie des calculs et des concepts de mon ouvrage 'Le polymixte envoûteur'- Jean Exemple - contact@auteur.example");
        Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"black";
        Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
        Microsoft.SmallBasic.Library.TextWindow.BackgroundColor = (Microsoft.SmallBasic.Library.Primitive)"white";
        Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"black";
        Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
        // Do-while, so one full round always runs before the repeat question is asked.
        do {
            Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)" merci de définir la dimension (nombre positif entier) de l'espace contenant v3 , v2, v1 : ");
            Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"red";
            // The foreground turns red only while the user types the answer; black is restored
            // before any further output.
            n = Microsoft.SmallBasic.Library.TextWindow.ReadNumber();
            Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"black";
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"PRODUIT VECTORIEL EN " + n + (Microsoft.SmallBasic.Library.Primitive)"D :");
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"v2^v1=");
            // Writes the vector form of the cross product, one "(v2v1)|i.ei" component per axis,
            // so n = 3 prints three components.
            i = (Microsoft.SmallBasic.Library.Primitive)1d;
            while (true) {
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= n))) {
                    break;
                }
                Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"+(v2v1)|" + i + (Microsoft.SmallBasic.Library.Primitive)".");
                Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"blue";
                Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"e" + i);
                Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"black";
                i += (Microsoft.SmallBasic.Library.Primitive)1d;
            }
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"avec :");
            // For each component i, writes its expansion over every pair of basis indices p < q,
            // which is n(n-1)/2 terms; n = 3 gives the pairs (1,2), (1,3) and (2,3). The terms are
            // identical for every i except for the trailing "|i" on the basis part.
            i = (Microsoft.SmallBasic.Library.Primitive)1d;
            while (true) {
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= n))) {
                    break;
                }
                Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
                Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
                Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"(v2v1)|" + i + (Microsoft.SmallBasic.Library.Primitive)"=");
                p = (Microsoft.SmallBasic.Library.Primitive)1d;
                while (true) {
                    // p stops at n - 1 because a pair needs a second index above it; for n = 1 no
                    // term is printed and the component line ends right after "=".
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((p <= n - (Microsoft.SmallBasic.Library.Primitive)1d))) {
                        break;
                    }
                    k = (Microsoft.SmallBasic.Library.Primitive)1d;
                    while (true) {
                        if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((k <= n - p))) {
                            break;
                        }
                        // Each term is drawn as a red plus sign, a black coefficient and a blue
                        // basis part, and the color goes back to black after each colored piece.
                        Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"red";
                        Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)" + ");
                        Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"black";
                        // Coefficient string is the difference v2|p.v1|q - v2|q.v1|p with q = p +
                        // k; for example p = 1 and k = 2 give "(v2|1.v1|3-v2|3.v1|1).".
                        a = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"(v2|" + p + (Microsoft.SmallBasic.Library.Primitive)".v1|" + (p + k) + (Microsoft.SmallBasic.Library.Primitive)"-v2|" + (p + k) + (Microsoft.SmallBasic.Library.Primitive)".v1|" + p + (Microsoft.SmallBasic.Library.Primitive)").", a, i);
                        Microsoft.SmallBasic.Library.TextWindow.Write(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(a, i));
                        Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"blue";
                        // Overwrites a[i] with the basis part "(ep eq)|i", which is written in
                        // blue right after the coefficient.
                        a = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"(e" + p + (Microsoft.SmallBasic.Library.Primitive)"e" + (p + k) + (Microsoft.SmallBasic.Library.Primitive)")|" + i, a, i);
                        Microsoft.SmallBasic.Library.TextWindow.Write(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(a, i));
                        Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"black";
                        k += (Microsoft.SmallBasic.Library.Primitive)1d;
                    }
                    p += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
                i += (Microsoft.SmallBasic.Library.Primitive)1d;
            }
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"PRODUIT SCALAIRE EN " + n + (Microsoft.SmallBasic.Library.Primitive)"D :");
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"v2.v1=");
            // Diagonal part of the dot product: n terms of the form "v2|i.v1|i. cos(ei,ei)".
            i = (Microsoft.SmallBasic.Library.Primitive)1d;
            while (true) {
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= n))) {
                    break;
                }
                Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"red";
                Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)" + ");
                Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"black";
                a = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"v2|" + i + (Microsoft.SmallBasic.Library.Primitive)".v1|" + i + (Microsoft.SmallBasic.Library.Primitive)".", a, i);
                Microsoft.SmallBasic.Library.TextWindow.Write(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(a, i));
                Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"blue";
                a = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)" cos(e" + i + (Microsoft.SmallBasic.Library.Primitive)",e" + i + (Microsoft.SmallBasic.Library.Primitive)")", a, i);
                Microsoft.SmallBasic.Library.TextWindow.Write(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(a, i));
                Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"black";
                i += (Microsoft.SmallBasic.Library.Primitive)1d;
            }
            // Off-diagonal part: x runs from 1 to n - 1 (while n - x is positive), and for each x,
            // i runs from 1 to n - x, so each pair (i, j) with j = n - x + 1 and i < j appears
            // exactly once. For n = 3, x = 1 gives (1,3) and (2,3), and x = 2 gives (1,2), for
            // three terms in all.
            x = (Microsoft.SmallBasic.Library.Primitive)1d;
            while (true) {
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((n - x > (Microsoft.SmallBasic.Library.Primitive)0d))) {
                    break;
                }
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                while (true) {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= n - x))) {
                        break;
                    }
                    Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"red";
                    Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)" + ");
                    Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"black";
                    // Symmetric coefficient for the pair, summing both cross terms instead of
                    // subtracting them; i = 1 and j = 3 give "(v2|1.v1|3 + v2|3.v1|1)".
                    a = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"(v2|" + i + (Microsoft.SmallBasic.Library.Primitive)".v1|" + (n - x + (Microsoft.SmallBasic.Library.Primitive)1d) + (Microsoft.SmallBasic.Library.Primitive)" + v2|" + (n - x + (Microsoft.SmallBasic.Library.Primitive)1d) + (Microsoft.SmallBasic.Library.Primitive)".v1|" + i + (Microsoft.SmallBasic.Library.Primitive)")", a, i);
                    Microsoft.SmallBasic.Library.TextWindow.Write(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(a, i));
                    Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"blue";
                    // The angle names the higher index first, as "cos(ej,ei)".
                    a = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)" cos(e" + (n - x + (Microsoft.SmallBasic.Library.Primitive)1d) + (Microsoft.SmallBasic.Library.Primitive)",e" + i + (Microsoft.SmallBasic.Library.Primitive)")", a, i);
                    Microsoft.SmallBasic.Library.TextWindow.Write(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(a, i));
                    Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"black";
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
                x += (Microsoft.SmallBasic.Library.Primitive)1d;
            }
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"PRODUIT MIXTE EN " + n + (Microsoft.SmallBasic.Library.Primitive)"D :");
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"v3.(v2^v1)=");
            // Mixed product, built like the dot product with v3 in place of v2 and the cross
            // product components (v2v1)|i in place of v1.
            i = (Microsoft.SmallBasic.Library.Primitive)1d;
            while (true) {
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= n))) {
                    break;
                }
                Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"red";
                Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)" + ");
                Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"black";
                a = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"v3|" + i + (Microsoft.SmallBasic.Library.Primitive)".(v2v1)|" + i + (Microsoft.SmallBasic.Library.Primitive)".", a, i);
                Microsoft.SmallBasic.Library.TextWindow.Write(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(a, i));
                Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"blue";
                a = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)" cos(e" + i + (Microsoft.SmallBasic.Library.Primitive)",e" + i + (Microsoft.SmallBasic.Library.Primitive)")", a, i);
                Microsoft.SmallBasic.Library.TextWindow.Write(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(a, i));
                Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"black";
                i += (Microsoft.SmallBasic.Library.Primitive)1d;
            }
            // Same pair enumeration as the dot product: j = n - x + 1 goes from n down to 2, and i
            // goes from 1 to j - 1.
            x = (Microsoft.SmallBasic.Library.Primitive)1d;
            while (true) {
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((n - x > (Microsoft.SmallBasic.Library.Primitive)0d))) {
                    break;
                }
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                while (true) {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= n - x))) {
                        break;
                    }
                    Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"red";
                    Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)" + ");
                    Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"black";
                    // For n = 2 the single pass x = 1, i = 1 gives "(v3|1.(v2v1)|2 +
                    // v3|2.(v2v1)|1)."; unlike the dot product string, this one ends with a
                    // period.
                    a = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"(v3|" + i + (Microsoft.SmallBasic.Library.Primitive)".(v2v1)|" + (n - x + (Microsoft.SmallBasic.Library.Primitive)1d) + (Microsoft.SmallBasic.Library.Primitive)" + v3|" + (n - x + (Microsoft.SmallBasic.Library.Primitive)1d) + (Microsoft.SmallBasic.Library.Primitive)".(v2v1)|" + i + (Microsoft.SmallBasic.Library.Primitive)").", a, i);
                    Microsoft.SmallBasic.Library.TextWindow.Write(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(a, i));
                    Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"blue";
                    a = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)" cos(e" + (n - x + (Microsoft.SmallBasic.Library.Primitive)1d) + (Microsoft.SmallBasic.Library.Primitive)",e" + i + (Microsoft.SmallBasic.Library.Primitive)")", a, i);
                    Microsoft.SmallBasic.Library.TextWindow.Write(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(a, i));
                    Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"black";
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
                x += (Microsoft.SmallBasic.Library.Primitive)1d;
            }
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)" Est-ce que vous voulez recommencer ? 1=oui , 0=non ");
            // Any value other than 1, including 0, ends the round loop at the while test below.
            rep = Microsoft.SmallBasic.Library.TextWindow.ReadNumber();
            Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"black";
        } while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(rep == (Microsoft.SmallBasic.Library.Primitive)1d));
        // After the loop, the method runs a click sound, Program.End, PauseIfVisible and then
        // EndProgram, in that order.
        Microsoft.SmallBasic.Library.Sound.PlayClick();
        Microsoft.SmallBasic.Library.Program.End();
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
    /// <summary>
    /// Process entry point; it only forwards to _Main.
    /// </summary>
    private static void Main() {
        _Main();
    }
}
