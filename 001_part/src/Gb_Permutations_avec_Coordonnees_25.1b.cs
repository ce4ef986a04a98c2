/*
 * Computes the determinant of n vectors of dimension n that the user types in, by summing one
 * signed product of coordinates per permutation of the column indices. Inside an endless loop it
 * reads n and then the coordinate table, and sets p to the identity permutation. It then steps p
 * through every permutation in ascending lexicographic order. For each permutation it derives a
 * sign, multiplies the matching coordinates and adds the term to det, printing only the sign
 * symbol. Afterwards it prints the permutation count and det, and restarts when the user answers
 * 1.
 */
using Microsoft.SmallBasic.Library;

internal sealed class _SmallBasicProgram
{
    private static Primitive n;
    private static Primitive det;
    private static Primitive j;
    private static Primitive i;
    private static Primitive x;
    private static Primitive coord;
    private static Primitive v;
    private static Primitive printem;
    private static Primitive p;
    private static Primitive count;
    private static Primitive last;
    private static Primitive op;
    private static Primitive signeligne;
    private static Primitive incr;
    private static Primitive c;
    private static Primitive rangdep;
    private static Primitive a;
    private static Primitive l;
    private static Primitive y;
    private static Primitive k;
    private static Primitive t;
    private static Primitive rep;

    private static void Main()
    {
        _Main();
    }

    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        while (true)
        {
            TextWindow.BackgroundColor = "white";
            TextWindow.Title = " Calcul du déterminant par somme de produits de lignes de coordonnées ";
            TextWindow.ForegroundColor = "blue";
            TextWindow.WriteLine("");
            TextWindow.Write(" MAJ 18/01/22 - Ce programme calcule les déterminants de m vecteurs dans un repère mD ");
            TextWindow.Write(" Il automatise une partie des calculs et des concepts de mon ouvrage 'Le polymixte envoûteur'- Jean Exemple - contact@auteur.example");
            TextWindow.WriteLine("");
            TextWindow.WriteLine("");
            TextWindow.Write(" J'ai téléchargé sur rosettacode.org le code réalisant les permutations à https://rosettacode.org/wiki/Permutations, un excellent site qui présente plusieurs études traduites en un grand choix de langages informatiques ");
            TextWindow.Left = "30";
            Sound.PlayClick();
            TextWindow.WriteLine(" ");
            TextWindow.WriteLine("");
            TextWindow.ForegroundColor = "black";
            TextWindow.WriteLine("");
            TextWindow.WriteLine("");
            TextWindow.Write(" Renseignez la dimension de l'espace (nombre entier positif) ");
            TextWindow.Write("");
            TextWindow.ForegroundColor = "blue";
            n = TextWindow.ReadNumber();
            TextWindow.ForegroundColor = "black";
            TextWindow.WriteLine("");
            // A dimension of zero or less goes back to the top of the outer loop, which redraws
            // the header and asks again.
            if (Primitive.ConvertToBoolean((n <= 0)))
            {
                continue;
            }
            // det must be reset on every pass, because the outer loop reuses the same static
            // fields when the user restarts.
            det = 0;
            TextWindow.Write(" Vous allez saisir les coordonnées de " + n + " vecteurs :");
            TextWindow.WriteLine("");
            TextWindow.WriteLine("");
            j = 1;
            while (true)
            {
                if (!Primitive.ConvertToBoolean((j <= n)))
                {
                    break;
                }
                i = 1;
                while (true)
                {
                    if (!Primitive.ConvertToBoolean((i <= n)))
                    {
                        break;
                    }
                    TextWindow.Write(" Ecrivez la coordonnée de V" + j + "|" + i + " : ");
                    TextWindow.Write("");
                    TextWindow.ForegroundColor = "blue";
                    x = TextWindow.ReadNumber();
                    TextWindow.ForegroundColor = "black";
                    // Stores the value as coord[j][i], that is, coordinate i of vector j; the
                    // inner array is read, updated and written back into the outer one.
                    coord = Primitive.SetArrayValue(Primitive.SetArrayValue(x, Primitive.GetArrayValue(coord, j), i), coord, j);
                    v = Primitive.SetArrayValue(Primitive.SetArrayValue("v" + j + "|" + i + " = " + Primitive.GetArrayValue(Primitive.GetArrayValue(coord, j), i), Primitive.GetArrayValue(v, j), i), v, j);
                    i = i + 1;
                }
                j = j + 1;
            }
            TextWindow.WriteLine("");
            printem = "True";
            i = 1;
            while (true)
            {
                if (!Primitive.ConvertToBoolean((i <= n)))
                {
                    break;
                }
                // p starts as 1,2,…,n, the lowest permutation in lexicographic order, so the
                // stepping below visits all n! orderings.
                p = Primitive.SetArrayValue(i, p, i);
                i = i + 1;
            }
            count = 0;
            last = "False";
            while (true)
            {
                if (!Primitive.ConvertToBoolean((last == "False")))
                {
                    break;
                }
                // printem is set to "True" above, so every permutation contributes a term.
                if (Primitive.ConvertToBoolean(printem))
                {
                    op = "";
                    // x is reused here as the running product for this permutation's term, so it
                    // starts at 1.
                    x = 1;
                    signeligne = 1;
                    incr = 0;
                    j = 2;
                    while (true)
                    {
                        if (!Primitive.ConvertToBoolean((j <= n)))
                        {
                            break;
                        }
                        // c and rangdep are reset for each permutation; rangdep adds up across the
                        // inner loop, so without the reset its counts would carry over from the
                        // previous permutation.
                        c = Primitive.SetArrayValue(1, c, j);
                        rangdep = Primitive.SetArrayValue(0, rangdep, j);
                        j = j + 1;
                    }
                    j = 2;
                    while (true)
                    {
                        if (!Primitive.ConvertToBoolean((j <= n)))
                        {
                            break;
                        }
                        a = 1;
                        while (true)
                        {
                            if (!Primitive.ConvertToBoolean((a <= (j - 1))))
                            {
                                break;
                            }
                            // Entries of p are distinct, so the else branch counts each earlier
                            // position holding a smaller value. rangdep[j] therefore counts the
                            // pairs that are not inversions, and signeligne becomes (-1) to the
                            // power of all such pairs.
                            if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(p, j) < Primitive.GetArrayValue(p, (j - a)))))
                            {
                                incr = 0;
                            }
                            else
                            {
                                incr = 1;
                            }
                            rangdep = Primitive.SetArrayValue((Primitive.GetArrayValue(rangdep, j) + incr), rangdep, j);
                            // Recomputed after every increment, so only the value left after the
                            // last a matters.
                            c = Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Math.Power(-1, Primitive.GetArrayValue(rangdep, j)), c, j);
                            a = a + 1;
                        }
                        signeligne = signeligne * Primitive.GetArrayValue(c, j);
                        j = j + 1;
                    }
                    if (Primitive.ConvertToBoolean((signeligne == 1)))
                    {
                        op = "+";
                    }
                    else
                    {
                        op = "-";
                    }
                    l = 1;
                    while (true)
                    {
                        if (!Primitive.ConvertToBoolean((l <= n)))
                        {
                            break;
                        }
                        // Rows are read in reverse order (vector n+1-l). Reversing n rows flips
                        // the sign n(n-1)/2 times, which offsets counting non-inversions instead
                        // of inversions, so each term carries the usual determinant sign. For n=2
                        // with rows (a,b) and (c,d): p=(1,2) gives sign -1 and term -c·b, and
                        // p=(2,1) gives sign +1 and term +d·a, so det = ad - bc.
                        y = Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(coord, ((n + 1) - l)), Primitive.GetArrayValue(p, l)), y, l);
                        x = x * Primitive.GetArrayValue(y, l);
                        l = l + 1;
                    }
                    x = signeligne * x;
                    det = det + x;
                    TextWindow.ForegroundColor = "blue";
                    // Only the sign of each term is shown, one symbol per permutation, not its
                    // value.
                    TextWindow.Write("" + op + "");
                    TextWindow.ForegroundColor = "black";
                }
                count = count + 1;
                // last is assumed to be the final permutation until a rising pair is found below.
                last = "True";
                // Next-permutation step: scan from the right for the largest i with p[i] < p[i+1].
                // If there is none, p is in descending order, last stays "True" and the outer loop
                // ends after this pass.
                i = n - 1;
                while (true)
                {
                    if (!Primitive.ConvertToBoolean((i > 0)))
                    {
                        break;
                    }
                    if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(p, i) < Primitive.GetArrayValue(p, i + 1))))
                    {
                        last = "False";
                        break;
                    }
                    i = i - 1;
                }
                // Reverses the suffix after i, which was descending, so that it becomes ascending.
                j = i + 1;
                k = n;
                while (true)
                {
                    if (!Primitive.ConvertToBoolean((j < k)))
                    {
                        break;
                    }
                    t = Primitive.GetArrayValue(p, j);
                    p = Primitive.SetArrayValue(Primitive.GetArrayValue(p, k), p, j);
                    p = Primitive.SetArrayValue(t, p, k);
                    j = j + 1;
                    k = k - 1;
                }
                // In the now ascending suffix, the scan stops at the last entry not above p[i], so
                // j+1 is the smallest entry larger than p[i]. Example: 1,3,2 gives i=1, the suffix
                // becomes 2,3, and swapping 1 with 2 yields 2,1,3.
                j = n;
                while (true)
                {
                    if (!Primitive.ConvertToBoolean((Primitive.GetArrayValue(p, j) > Primitive.GetArrayValue(p, i))))
                    {
                        break;
                    }
                    j = j - 1;
                }
                j = j + 1;
                t = Primitive.GetArrayValue(p, i);
                p = Primitive.SetArrayValue(Primitive.GetArrayValue(p, j), p, i);
                p = Primitive.SetArrayValue(t, p, j);
            }
            TextWindow.WriteLine("");
            TextWindow.WriteLine("");
            // count equals n! here, since each pass of the loop handles exactly one permutation.
            TextWindow.WriteLine(" Nombre de permutations: " + count);
            TextWindow.WriteLine("");
            TextWindow.WriteLine("");
            TextWindow.Write(" Dét(");
            l = 1;
            while (true)
            {
                if (!Primitive.ConvertToBoolean((l <= n)))
                {
                    break;
                }
                TextWindow.Write("v" + l + ";");
                l = l + 1;
            }
            TextWindow.Write(")= ");
            TextWindow.ForegroundColor = "blue";
            TextWindow.WriteLine(det);
            TextWindow.ForegroundColor = "black";
            TextWindow.WriteLine("");
            TextWindow.Write(" Déterminant obtenu par sommation de lignes de produits de coordonnées");
            TextWindow.WriteLine("");
            TextWindow.WriteLine("");
            TextWindow.Write(" Note :la mesure d'un objet mD dans un repère quelconque est le produit du déterminant de m vecteurs avec une constante qui dépend de la configuration spatiale du repère.Dans un repère mD orthonormé direct avec un choix d'orientation de l'espace direct on a : a = 1.");
            TextWindow.WriteLine("");
            TextWindow.WriteLine("");
            TextWindow.Write(" Est-ce que vous voulez recommencer ? 1=oui , 0=non ");
            rep = TextWindow.ReadNumber();
            TextWindow.ForegroundColor = "black";
            // Only the answer 1 restarts; any other number leaves the outer loop and ends the
            // program.
            if (Primitive.ConvertToBoolean((rep == 1)))
            {
                continue;
            }
            break;
        }
        Sound.PlayClick();
        Program.End();
        TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
