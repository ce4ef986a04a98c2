/*
 * Sets up a Small Basic program that shows one button labelled "Quitter" and routes its clicks to
 * the buttonsbeenclicked handler. The many Primitive fields are class-level statics, so every
 * method of this partial class reads and writes one shared set of values that outlives any single
 * call. _Main starts the runtime, creates the button, attaches the handler, then ends its part of
 * the program. After that, the program's work runs through click events rather than through code
 * that follows in _Main.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// Every field below is a Primitive, the Small Basic value type. It can hold a number, text or
	/// an array-like set of indexed values. One field can therefore take text in one step and be
	/// used as a number in a later step, with the library doing the conversion.
	/// </summary>
	private static Primitive choix;
	private static Primitive path;
	private static Primitive image1;
	private static Primitive exitbutton;
	private static Primitive predecimales;
	private static Primitive decimales;
	private static Primitive i;
	/// <summary>
	/// These fields have no initializer, so each starts at Primitive's default value until some
	/// method assigns it.
	/// </summary>
	private static Primitive pi;
	private static Primitive ijdegre;
	private static Primitive ij;
	private static Primitive cosij;
	private static Primitive sinij;
	private static Primitive korto;
	private static Primitive deltadegre;
	private static Primitive jofdegre;
	private static Primitive iofdegre;
	private static Primitive jof;
	private static Primitive cosjof;
	private static Primitive sinjof;
	private static Primitive delta;
	private static Primitive sindelta;
	private static Primitive cosdelta;
	private static Primitive iof;
	private static Primitive siniof;
	private static Primitive cosiof;
	/// <summary>
	/// C# accepts Unicode letters in identifiers, so accented names such as this one are ordinary
	/// field names. They must be typed with the same accents wherever they are referenced.
	/// </summary>
	private static Primitive précision;
	private static Primitive iorto;
	private static Primitive jorto;
	private static Primitive cosjk;
	private static Primitive sinjk;
	private static Primitive jkdegre;
	private static Primitive coski;
	private static Primitive sinki;
	private static Primitive kidegre;
	private static Primitive cosijprime;
	private static Primitive sinijprime;
	private static Primitive singamma;
	private static Primitive cosgamma;
	private static Primitive sinmu;
	private static Primitive cosmu;
	private static Primitive sindeltaprime;
	private static Primitive cosdeltaprime;
	private static Primitive cosjog;
	private static Primitive sinjog;
	private static Primitive sinkog;
	private static Primitive coskog;
	private static Primitive coskoz;
	private static Primitive sinkoz;
	private static Primitive sinioz;
	private static Primitive cosioz;
	private static Primitive cosiofprime;
	private static Primitive siniofprime;
	private static Primitive sinjofprime;
	private static Primitive cosjofprime;
	private static Primitive jkcos;
	private static Primitive jkdegredepuiscos;
	private static Primitive gammasin;
	private static Primitive gammadegredepuissin;
	private static Primitive jogcos;
	private static Primitive jogdegredepuiscos;
	private static Primitive jogdegre;
	private static Primitive kogcos;
	private static Primitive kogdegredepuiscos;
	private static Primitive kogdegre;
	private static Primitive kicos;
	private static Primitive kidegredepuiscos;
	private static Primitive musin;
	private static Primitive mudegredepuissin;
	private static Primitive mudegre;
	private static Primitive kozcos;
	private static Primitive kozdegredepuiscos;
	private static Primitive kozdegre;
	private static Primitive iozcos;
	private static Primitive iozdegredepuiscos;
	private static Primitive iozdegre;
	private static Primitive ijprimecos;
	private static Primitive ijprimedegredepuiscos;
	private static Primitive iofprimecos;
	private static Primitive iofprimedegredepuiscos;
	private static Primitive iofprimedegre;
	private static Primitive jofprimecos;
	private static Primitive jofprimedegredepuiscos;
	private static Primitive jofprimedegre;
	private static Primitive deltaprimesin;
	private static Primitive deltaprimedegredepuissin;
	private static Primitive deltaprimedegre;
	private static Primitive rep;
	private static Primitive ksi;
	private static Primitive psi;
	private static Primitive ijx;
	private static Primitive ijy;
	private static Primitive ijz;
	private static Primitive jkx;
	private static Primitive jky;
	private static Primitive jkz;
	private static Primitive kix;
	private static Primitive kiy;
	private static Primitive kiz;
	/// <summary>
	/// These long accented names are distinct fields. Any code that refers to them must match each
	/// spelling exactly, accents and suffix included.
	/// </summary>
	private static Primitive repères2dpouroijknuméro1;
	private static Primitive repères2dpouroijknuméro2;
	private static Primitive repères2dpouroijknuméro3;
	private static Primitive repères2dpouroijknuméro4;
	private static Primitive repères2dpouroijknuméro1sanstapez;
	private static Primitive repères2dpouroijknuméro2sanstapez;
	private static Primitive repères2dpouroijknuméro3sanstapez;
	private static Primitive repères2dpouroijknuméro4sanstapez;
	private static Primitive repères1dpouroijk;
	private static Primitive abx;
	private static Primitive aby;
	private static Primitive abz;
	private static Primitive cdx;
	private static Primitive cdy;
	private static Primitive cdz;
	private static Primitive ax;
	private static Primitive ay;
	private static Primitive az;
	private static Primitive bx;
	/// <summary>
	/// The @ is C# verbatim-identifier syntax: the field's name is by, and the @ is not part of it.
	/// It keeps the name usable as an identifier in every context, fitting the ax/ay/az, bx/by/bz
	/// naming pattern.
	/// </summary>
	private static Primitive @by;
	private static Primitive bz;
	private static Primitive cx;
	private static Primitive cy;
	private static Primitive cz;
	private static Primitive dx;
	private static Primitive dy;
	private static Primitive dz;
	private static Primitive ex;
	private static Primitive ey;
	private static Primitive ez;
	private static Primitive fx;
	private static Primitive fy;
	private static Primitive fz;
	private static Primitive efx;
	private static Primitive efy;
	private static Primitive efz;
	/// <summary>
	/// Accented identifiers again; being static, their values persist between handler invocations,
	/// unlike locals.
	/// </summary>
	private static Primitive colinéarité3dabcd;
	private static Primitive colinéarité3dabef;
	private static Primitive colinéarité3dcdef;
	private static Primitive choixrepère2d;
	private static Primitive colinéarité2dabcd;
	private static Primitive colinéarité2dabef;
	private static Primitive colinéarité2dcdef;
	private static Primitive choixrepère1d;
	private static Primitive normeab;
	private static Primitive normecd;
	private static Primitive normeef;
	private static Primitive abscalairecd;
	private static Primitive cosabcd;
	private static Primitive abcdcos;
	private static Primitive abcddegredepuiscos;
	private static Primitive cosabcdgeo;
	private static Primitive sinabcdgeo;
	private static Primitive testcos;
	private static Primitive aire;
	private static Primitive abcdcosgeo;
	private static Primitive abcddegredepuiscosgeo;
	private static Primitive abscalaireef;
	private static Primitive cosabef;
	private static Primitive abefcos;
	private static Primitive abefdegredepuiscos;
	private static Primitive cosabefgeo;
	private static Primitive sinabefgeo;
	private static Primitive abefcosgeo;
	private static Primitive abefdegredepuiscosgeo;
	private static Primitive cdscalaireef;
	private static Primitive coscdef;
	private static Primitive cdefcos;
	private static Primitive cdefdegredepuiscos;
	private static Primitive coscdefgeo;
	private static Primitive sincdefgeo;
	private static Primitive cdefcosgeo;
	private static Primitive cdefdegredepuiscosgeo;
	private static Primitive abvectocdx;
	private static Primitive abvectocdy;
	private static Primitive abvectocdz;
	private static Primitive normeabvectocd;
	private static Primitive efscalaireabvectocd;
	private static Primitive valeurabsoluesinabcd;
	private static Primitive sinabcd;
	private static Primitive abvectoefx;
	private static Primitive abvectoefy;
	private static Primitive abvectoefz;
	private static Primitive normeabvectoef;
	private static Primitive cdscalaireabvectoef;
	private static Primitive valeurabsoluesinabef;
	private static Primitive sinabef;
	private static Primitive cdvectoefx;
	private static Primitive cdvectoefy;
	private static Primitive cdvectoefz;
	private static Primitive normecdvectoef;
	private static Primitive abscalairecdvectoef;
	private static Primitive valeurabsoluesincdef;
	private static Primitive sincdef;
	/// <summary>
	/// Like all fields here, this one is shared state. A value stored by one event callback is what
	/// the next callback sees, unless something overwrites it first.
	/// </summary>
	private static Primitive déterminantabcdef;
	private static Primitive abxsurnormeab;
	private static Primitive abysurnormeab;
	private static Primitive abzsurnormeab;
	private static Primitive cdxsurnormecd;
	private static Primitive cdysurnormecd;
	private static Primitive cdzsurnormecd;
	private static Primitive efxsurnormeef;
	private static Primitive efysurnormeef;
	private static Primitive efzsurnormeef;
	private static Primitive oprimex;
	private static Primitive oprimey;
	private static Primitive oprimez;
	private static Primitive mx;
	private static Primitive my;
	private static Primitive mz;
	private static Primitive oprimemx;
	private static Primitive oprimemy;
	private static Primitive oprimemz;
	private static Primitive déterminantefabcd;
	private static Primitive déterminantoprimemabcd;
	private static Primitive déterminantefaboprimem;
	private static Primitive déterminantefoprimemcd;
	private static Primitive lambdazutab;
	private static Primitive lambdazutcd;
	private static Primitive lambdazutef;
	private static Primitive xprimezut;
	private static Primitive yprimezut;
	private static Primitive zprimezut;
	private static Primitive hermann;
	private static Primitive pm1;
	private static Primitive pm2;
	private static Primitive pm3;
	private static Primitive pm4;
	private static Primitive detabcdchoix1;
	private static Primitive detabefchoix1;
	private static Primitive detcdefchoix1;
	private static Primitive detabcdchoix2;
	private static Primitive detabefchoix2;
	private static Primitive detcdefchoix2;
	private static Primitive detabcdchoix3;
	private static Primitive detabefchoix3;
	private static Primitive detcdefchoix3;
	private static Primitive abcdbaselibre;
	private static Primitive abefbaselibre;
	private static Primitive cdefbaselibre;
	private static Primitive repconvert1;
	private static Primitive detoprimemcd;
	private static Primitive detaboprimem;
	private static Primitive lambdaab;
	private static Primitive lambdacd;
	private static Primitive xprime;
	private static Primitive yprime;
	private static Primitive detoprimemef;
	private static Primitive lambdaef;
	private static Primitive detcdoprimem;
	private static Primitive repconvert2;
	private static Primitive zprime;
	private static Primitive repconvert3;
	private static Primitive detabchoix1;
	private static Primitive detcdchoix1;
	private static Primitive detefchoix1;
	private static Primitive detabchoix2;
	private static Primitive detcdchoix2;
	private static Primitive detefchoix2;
	private static Primitive detabchoix3;
	private static Primitive detcdchoix3;
	private static Primitive detefchoix3;
	private static Primitive abbaselibre;
	private static Primitive cdbaselibre;
	private static Primitive efbaselibre;
	/// <summary>
	/// The last of the shared fields; no method in this class declares locals of its own, so
	/// everything is kept at class level.
	/// </summary>
	private static Primitive detoprimem;

	/// <summary>
	/// Program body invoked from Main. It performs a fixed four-step setup whose order matters,
	/// described at each step.
	/// </summary>
	internal static void _Main()
	{
		// Starts the Small Basic runtime. Library calls such as Controls.AddButton depend on the
		// runtime being set up, so this must run before them.
		Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
		// AddButton places the button at x = 10, y = 10 in the graphics window and returns the
		// button's name. That name is stored in a static field so it stays available after _Main
		// returns, for example to compare against Controls.LastClickedButton.
		exitbutton = Controls.AddButton("Quitter", 10, 10);
		// Attaches the click handler after the button exists. From here on, each button click
		// invokes buttonsbeenclicked; without this line, clicking "Quitter" would run no program
		// code.
		Controls.ButtonClicked += buttonsbeenclicked;
		// Closes the runtime section opened by BeginProgram. It comes after the handler is
		// attached, so the window and its event wiring are already in place when the main body
		// finishes.
		Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
	}

	/// <summary>
	/// C# entry point; a private static Main is accepted as the entry point. It only delegates to
	/// _Main, so all startup logic stays in one method.
	/// </summary>
	private static void Main()
	{
		// Runs the whole setup sequence: begin runtime, add button, attach handler, end program.
		_Main();
	}
}
