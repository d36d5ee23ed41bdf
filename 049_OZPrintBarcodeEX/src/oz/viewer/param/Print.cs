/*
 * Defines string constants used as parameter names. The N_ values are dotted keys under a print
 * prefix, and the O_ values are short option names without a prefix. The class holds no state and
 * no methods. Because every member is const, each value is copied into the code that uses it at
 * compile time, so changing one means rebuilding that code.
 */
using System;

namespace oz.viewer.param
{
    class Print
    {
        /// <summary>
        /// Most keys are print. followed by a lowercase word, and that word does not always match
        /// the constant's name: N_NAME maps to print.printername and N_DIRECTION to
        /// print.orientation. N_PAGEORIENT is a separate key, print.pageorient.
        /// </summary>
        public const String N_LOCKPRINT = "print.lockopt";
        public const String N_NUMBEROFCOPIES = "print.copies";
        public const String N_NAME = "print.printername";
        public const String N_ONLY = "print.only";
        public const String N_MODE = "print.mode";
        public const String N_BYONEPAGE = "print.printbypage";
        public const String N_INVERSEPAPER = "print.inversepaper";
        public const String N_USEDEFAULTPAPER = "print.usedefaultpaper";
        public const String N_IGNOREERROR = "print.ignoreerror";
        public const String N_PAGERANGE = "print.pagerange";
        public const String N_STYLE = "print.style";
        public const String N_SIZE = "print.size";
        public const String N_ADJUST = "print.adjust";
        public const String N_COLLATE = "print.collate";
        public const String N_PAGESINONE = "print.pagesinone";
        public const String N_PAGEORDER = "print.pageorder";
        public const String N_PAGEORIENT = "print.pageorient";
        public const String N_SELECTION = "print.selection";
        public const String N_PAGES = "print.pages";
        public const String N_SPOOL_PAGES = "print.spoolpages";
        public const String N_COMMAND = "print.command";
        public const String N_ALL_DOCUMENT = "print.alldocument";
        public const String N_ONCE = "print.once";
        public const String N_CLOSE = "print.close";
        public const String N_USEDIALOGOPT = "print.usedialogopt";
        /// <summary>
        /// The only N_ key without the print. prefix, and the only one written in camel case.
        /// </summary>
        public const String N_PROTECTED = "printProtection";
        public const String N_DIRECTION = "print.orientation";
        public const String N_EXTERNALMOD = "print.externalmodule";
        public const String N_JOBNAME = "print.jobname";
        public const String N_GRAY = "print.gray";
        public const String N_SCALING = "print.scaling";
        public const String N_DUPLEX = "print.duplex";
        /// <summary>
        /// This key uses underscores, unlike the others.
        /// </summary>
        public const String N_LARGEBUNDLEBYPAGE = "print.per_page_in_largebundle";
        /// <summary>
        /// Differs from N_EXTERNALMOD only by its Ex suffix, whose capital E stands out from the
        /// rest of the key, which is lowercase.
        /// </summary>
        public const String N_EXTERNALMODEX = "print.externalmoduleEx";
        public const String N_ONPRINTERROR = "print.onprinterror";
        public const String N_USESPLPERCOLLATE = "print.usespoolpercollate";
        public const String N_TRAYNAME = "print.trayname";
        public const String N_USEPRINTSTOP = "print.useprintstop";
        public const String N_SHOWNOPRINTER = "print.shownoprinter";
        public const String N_NOPRINTERMESSAGE = "print.noprintermessage";
        public const String N_LOCKFILEPRINT = "print.lockfileprint";
        public const String N_USEPROGRESSBAR = "print.useprogressbar";
        public const String N_IMAGECACHE = "print.imagecache";
        public const String N_DIVIDEPAGE = "print.dividepage";

        /** 인쇄 옵션의 타입을 LOCK 옵션으로 설정합니다. */
        public const String O_LOCKPRINT = "lockprint";

        /** 인쇄 옵션의 타입을 INTERVAL 옵션으로 설정합니다. */
        public const String O_PRINTRANGE = "printrange";

        /** 인쇄 옵션명 */
        public const String O_NUMBEROFCOPIES = "numberofcopies";
        /** 인쇄 옵션명 */
        public const String O_PRINTERNAME = "printername";
        /** 인쇄 옵션명 */
        public const String O_INVERSEPAPER = "inversepaper";
        /** 인쇄 옵션명 */
        public const String O_USEDEFAULTPAPER = "usedefaultpaper";
        /** 인쇄 옵션명 */
        public const String O_PRINTONLY = "printonly";
    }
}
