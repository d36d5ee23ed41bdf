/*
 * Holds a flat set of counters, quantities and monetary totals plus two text fields, and notifies
 * data-bound listeners whenever any of them changes. Every public property wraps one private
 * field: its getter returns the field, and its setter stores the value and then calls
 * OnPropertyChanged with the property's name, which raises PropertyChanged to current subscribers.
 * Most numeric properties come in File, Normal and Error variants numbered 1 to 5. The count,
 * quantity and amount groups are long, and the fee, settlement and withholding groups are decimal.
 * The class computes nothing between these values; callers fill them in any order, and Clear
 * returns every property to zero or an empty string through the same setters, so listeners are
 * notified of the reset too.
 */
using System.ComponentModel;

namespace JALDETRO.SAFE.BCI.TLIB.Utility
{
    /// <summary>
    /// A plain state holder with no constructor logic: a new instance starts with all numeric
    /// fields at zero and both strings null, and only Clear turns the strings into empty strings.
    /// No member takes a lock, so each setter stores its value and raises its event on whichever
    /// thread made the call.
    /// </summary>
    public class UploadSummaryVO : INotifyPropertyChanged
    {
        /// <summary>
        /// The explicit zero matches the default value of a long, so this field and Count1 and
        /// Count2, which have no initializer, start out identical; nothing here depends on the
        /// initializer.
        /// </summary>
        private long fileCount = 0; //파일종목건수
        /// <summary>
        /// Reading FileCount has no side effects. Writing it always raises PropertyChanged, even if
        /// the new value equals the old one, because the setter does no comparison; setting 3 twice
        /// in a row produces two FileCount notifications.
        /// </summary>
        public long FileCount
        {
            get
            {
                return this.fileCount;
            }
            set
            {
                // The field is stored before notifying, so a handler that reads FileCount back
                // inside its callback sees the new value rather than the old one.
                this.fileCount = value;
                // The string must match the property name exactly. Listeners that match events by
                // name, such as data bindings, ignore a notification under a different name, so
                // renaming the property without updating this literal silently stops its updates.
                this.OnPropertyChanged("FileCount");
            }
        }

        /// <summary>
        /// Like every numeric property here, NormalCount accepts any long, including negatives. The
        /// class neither validates it nor derives it from FileCount or ErrorCount, so keeping the
        /// three consistent is up to the caller.
        /// </summary>
        private long normalCount = 0;   //총처리건수(719)
        public long NormalCount
        {
            get
            {
                return this.normalCount;
            }
            set
            {
                this.normalCount = value;
                this.OnPropertyChanged("NormalCount");
            }
        }

        /// <summary>
        /// A compound update from outside, such as vo.ErrorCount += 2 when it holds 5, compiles to
        /// one get followed by one set, so the field ends at 7 and exactly one ErrorCount
        /// notification is raised.
        /// </summary>
        private long errorCount = 0;    //총오류건수(719 900)
        public long ErrorCount
        {
            get
            {
                return this.errorCount;
            }
            set
            {
                this.errorCount = value;
                this.OnPropertyChanged("ErrorCount");
            }
        }


        /// <summary>
        /// Count1 and Count2 have no initializer and rely on the default of zero; they have no
        /// File, Normal or Error variants.
        /// </summary>
        private long count1;
        public long Count1
        {
            get
            {
                return this.count1;
            }
            set
            {
                // In the default unchecked context, caller arithmetic that goes past long.MaxValue
                // wraps to long.MinValue before this setter runs, and the setter stores whatever
                // it receives.
                this.count1 = value;
                this.OnPropertyChanged("Count1");
            }
        }

        /// <summary>
        /// Count2 mirrors Count1 in type and behaviour; the two are independent fields, and Clear
        /// resets both.
        /// </summary>
        private long count2;
        public long Count2
        {
            get
            {
                return this.count2;
            }
            set
            {
                this.count2 = value;
                this.OnPropertyChanged("Count2");
            }
        }

        /// <summary>
        /// Five numbered groups start here, 1 to 5, each made of a File, Normal and Error quantity
        /// held as long. Group n uses FileQtyn, NormalQtyn and ErrorQtyn, and nothing in the class
        /// links one index to another.
        /// </summary>
        private long fileQty1; //파일종목건수
        public long FileQty1
        {
            get
            {
                return this.fileQty1;
            }
            set
            {
                this.fileQty1 = value;
                this.OnPropertyChanged("FileQty1");
            }
        }

        /// <summary>
        /// NormalQty1 pairs with FileQty1 and ErrorQty1 by suffix only; no code here checks, for
        /// instance, that normal and error quantities add up to the file quantity.
        /// </summary>
        private long normalQty1;   //총처리건수(719)
        public long NormalQty1
        {
            get
            {
                return this.normalQty1;
            }
            set
            {
                this.normalQty1 = value;
                this.OnPropertyChanged("NormalQty1");
            }
        }

        /// <summary>
        /// Because it is a long, ErrorQty1 cannot hold a fractional quantity. A caller converting
        /// from decimal needs an explicit cast, which truncates, so 12.7m becomes 12.
        /// </summary>
        private long errorQty1;    //총오류건수(719 900)
        public long ErrorQty1
        {
            get
            {
                return this.errorQty1;
            }
            set
            {
                this.errorQty1 = value;
                this.OnPropertyChanged("ErrorQty1");
            }
        }

        /// <summary>
        /// Group 2 repeats group 1's layout exactly. Adding another group means adding three fields
        /// and properties, their notification names and matching lines in Clear; without the Clear
        /// lines, the new values would survive a reset.
        /// </summary>
        private long fileQty2; //파일종목건수
        public long FileQty2
        {
            get
            {
                return this.fileQty2;
            }
            set
            {
                this.fileQty2 = value;
                this.OnPropertyChanged("FileQty2");
            }
        }

        private long normalQty2;   //총처리건수(719)
        public long NormalQty2
        {
            get
            {
                return this.normalQty2;
            }
            set
            {
                this.normalQty2 = value;
                this.OnPropertyChanged("NormalQty2");
            }
        }

        private long errorQty2;    //총오류건수(719 900)
        public long ErrorQty2
        {
            get
            {
                return this.errorQty2;
            }
            set
            {
                this.errorQty2 = value;
                this.OnPropertyChanged("ErrorQty2");
            }
        }

        /// <summary>
        /// Group 3 has the same shape as the others. Its properties raise notifications under their
        /// own names, so a listener watching FileQty1 never hears about changes here.
        /// </summary>
        private long fileQty3; //파일종목건수
        public long FileQty3
        {
            get
            {
                return this.fileQty3;
            }
            set
            {
                this.fileQty3 = value;
                this.OnPropertyChanged("FileQty3");
            }
        }

        private long normalQty3;   //총처리건수(719)
        public long NormalQty3
        {
            get
            {
                return this.normalQty3;
            }
            set
            {
                this.normalQty3 = value;
                this.OnPropertyChanged("NormalQty3");
            }
        }

        private long errorQty3;    //총오류건수(719 900)
        public long ErrorQty3
        {
            get
            {
                return this.errorQty3;
            }
            set
            {
                this.errorQty3 = value;
                this.OnPropertyChanged("ErrorQty3");
            }
        }

        /// <summary>
        /// Group 4 follows the same pattern. Code that picks a group by a runtime number has to
        /// switch among the property names, since no array backs these fields.
        /// </summary>
        private long fileQty4; //파일종목건수
        public long FileQty4
        {
            get
            {
                return this.fileQty4;
            }
            set
            {
                this.fileQty4 = value;
                this.OnPropertyChanged("FileQty4");
            }
        }

        private long normalQty4;   //총처리건수(719)
        public long NormalQty4
        {
            get
            {
                return this.normalQty4;
            }
            set
            {
                this.normalQty4 = value;
                this.OnPropertyChanged("NormalQty4");
            }
        }

        private long errorQty4;    //총오류건수(719 900)
        public long ErrorQty4
        {
            get
            {
                return this.errorQty4;
            }
            set
            {
                this.errorQty4 = value;
                this.OnPropertyChanged("ErrorQty4");
            }
        }

        /// <summary>
        /// Group 5 is the last quantity group; there is no collection or indexer over the five, so
        /// code that loops over groups must name each property explicitly.
        /// </summary>
        private long fileQty5; //파일종목건수
        public long FileQty5
        {
            get
            {
                return this.fileQty5;
            }
            set
            {
                this.fileQty5 = value;
                this.OnPropertyChanged("FileQty5");
            }
        }

        private long normalQty5;   //총처리건수(719)
        public long NormalQty5
        {
            get
            {
                return this.normalQty5;
            }
            set
            {
                this.normalQty5 = value;
                this.OnPropertyChanged("NormalQty5");
            }
        }

        private long errorQty5;    //총오류건수(719 900)
        public long ErrorQty5
        {
            get
            {
                return this.errorQty5;
            }
            set
            {
                this.errorQty5 = value;
                this.OnPropertyChanged("ErrorQty5");
            }
        }

        /// <summary>
        /// Amount groups 1 to 5 start here. Unlike the settlement, fee and withholding amounts
        /// further down, they are stored as long, so they hold whole units only and need an
        /// explicit cast when a decimal value is written into them.
        /// </summary>
        private long fileAmt1; //파일종목건수
        public long FileAmt1
        {
            get
            {
                return this.fileAmt1;
            }
            set
            {
                this.fileAmt1 = value;
                this.OnPropertyChanged("FileAmt1");
            }
        }

        /// <summary>
        /// NormalAmt1 is filled independently of FileAmt1; Clear zeroes both, but setting one never
        /// touches the other.
        /// </summary>
        private long normalAmt1;   //총처리건수(719)
        public long NormalAmt1
        {
            get
            {
                return this.normalAmt1;
            }
            set
            {
                this.normalAmt1 = value;
                this.OnPropertyChanged("NormalAmt1");
            }
        }

        /// <summary>
        /// ErrorAmt1 completes the first amount triple. As with the counts, its notification name
        /// is the literal in its setter, not anything derived from the field.
        /// </summary>
        private long errorAmt1;    //총오류건수(719 900)
        public long ErrorAmt1
        {
            get
            {
                return this.errorAmt1;
            }
            set
            {
                this.errorAmt1 = value;
                this.OnPropertyChanged("ErrorAmt1");
            }
        }

        /// <summary>
        /// Amount group 2 follows the same File, Normal, Error order as group 1 and the quantity
        /// groups, and Clear keeps that order when resetting them.
        /// </summary>
        private long fileAmt2; //파일종목건수
        public long FileAmt2
        {
            get
            {
                return this.fileAmt2;
            }
            set
            {
                this.fileAmt2 = value;
                this.OnPropertyChanged("FileAmt2");
            }
        }

        private long normalAmt2;   //총처리건수(719)
        public long NormalAmt2
        {
            get
            {
                return this.normalAmt2;
            }
            set
            {
                this.normalAmt2 = value;
                this.OnPropertyChanged("NormalAmt2");
            }
        }

        private long errorAmt2;    //총오류건수(719 900)
        public long ErrorAmt2
        {
            get
            {
                return this.errorAmt2;
            }
            set
            {
                this.errorAmt2 = value;
                this.OnPropertyChanged("ErrorAmt2");
            }
        }

        /// <summary>
        /// Amount group 3 is independent of quantity group 3; no conversion, rate or cross-check is
        /// applied between the two.
        /// </summary>
        private long fileAmt3; //파일종목건수
        public long FileAmt3
        {
            get
            {
                return this.fileAmt3;
            }
            set
            {
                this.fileAmt3 = value;
                this.OnPropertyChanged("FileAmt3");
            }
        }

        private long normalAmt3;   //총처리건수(719)
        public long NormalAmt3
        {
            get
            {
                return this.normalAmt3;
            }
            set
            {
                this.normalAmt3 = value;
                this.OnPropertyChanged("NormalAmt3");
            }
        }

        private long errorAmt3;    //총오류건수(719 900)
        public long ErrorAmt3
        {
            get
            {
                return this.errorAmt3;
            }
            set
            {
                this.errorAmt3 = value;
                this.OnPropertyChanged("ErrorAmt3");
            }
        }

        private long fileAmt4; //파일종목건수
        public long FileAmt4
        {
            get
            {
                return this.fileAmt4;
            }
            set
            {
                this.fileAmt4 = value;
                this.OnPropertyChanged("FileAmt4");
            }
        }

        private long normalAmt4;   //총처리건수(719)
        public long NormalAmt4
        {
            get
            {
                return this.normalAmt4;
            }
            set
            {
                this.normalAmt4 = value;
                this.OnPropertyChanged("NormalAmt4");
            }
        }

        private long errorAmt4;    //총오류건수(719 900)
        public long ErrorAmt4
        {
            get
            {
                return this.errorAmt4;
            }
            set
            {
                this.errorAmt4 = value;
                this.OnPropertyChanged("ErrorAmt4");
            }
        }

        /// <summary>
        /// Group 5 closes the long-typed amount series; every numeric property after Isin and
        /// SecnNm is decimal instead.
        /// </summary>
        private long fileAmt5; //파일종목건수
        public long FileAmt5
        {
            get
            {
                return this.fileAmt5;
            }
            set
            {
                this.fileAmt5 = value;
                this.OnPropertyChanged("FileAmt5");
            }
        }

        private long normalAmt5;   //총처리건수(719)
        public long NormalAmt5
        {
            get
            {
                return this.normalAmt5;
            }
            set
            {
                this.normalAmt5 = value;
                this.OnPropertyChanged("NormalAmt5");
            }
        }

        private long errorAmt5;    //총오류건수(719 900)
        public long ErrorAmt5
        {
            get
            {
                return this.errorAmt5;
            }
            set
            {
                this.errorAmt5 = value;
                this.OnPropertyChanged("ErrorAmt5");
            }
        }

        /// <summary>
        /// Isin is the first of two string properties. It is null on a new instance and becomes an
        /// empty string only after Clear, so consumers that read it before any assignment or Clear
        /// must handle null.
        /// </summary>
        private string isin;
        public string Isin
        {
            get
            {
                return this.isin;
            }
            set
            {
                // The setter accepts null or any text without trimming or format checks, and it
                // raises Isin even when the string is unchanged.
                this.isin = value;
                this.OnPropertyChanged("Isin");
            }
        }

        /// <summary>
        /// SecnNm behaves like Isin: it stays null until it is set or cleared, and its content is
        /// not validated.
        /// </summary>
        private string secnNm;
        public string SecnNm
        {
            get
            {
                return this.secnNm;
            }
            set
            {
                this.secnNm = value;
                this.OnPropertyChanged("SecnNm");
            }
        }



        /// <summary>
        /// The Frsec properties exist only for indices 1 and 2, unlike the five-index groups, and
        /// have no File, Normal or Error variants. They are decimal, so fractional values are kept
        /// exactly as given.
        /// </summary>
        private decimal frsecQty1;   //파일종목건수
        public decimal FrsecQty1
        {
            get
            {
                return this.frsecQty1;
            }
            set
            {
                this.frsecQty1 = value;
                this.OnPropertyChanged("FrsecQty1");
            }
        }

        private decimal frsecQty2;   //파일종목건수
        public decimal FrsecQty2
        {
            get
            {
                return this.frsecQty2;
            }
            set
            {
                this.frsecQty2 = value;
                this.OnPropertyChanged("FrsecQty2");
            }
        }

        /// <summary>
        /// FrsecAgriAmt1 and FrsecAgriAmt2 follow the same two-index pattern; nothing here derives
        /// them from the Frsec quantities.
        /// </summary>
        private decimal frsecAgriAmt1;   //파일종목건수
        public decimal FrsecAgriAmt1
        {
            get
            {
                return this.frsecAgriAmt1;
            }
            set
            {
                this.frsecAgriAmt1 = value;
                this.OnPropertyChanged("FrsecAgriAmt1");
            }
        }

        private decimal frsecAgriAmt2;   //파일종목건수
        public decimal FrsecAgriAmt2
        {
            get
            {
                return this.frsecAgriAmt2;
            }
            set
            {
                this.frsecAgriAmt2 = value;
                this.OnPropertyChanged("FrsecAgriAmt2");
            }
        }

        /// <summary>
        /// FrsecAtax1 and FrsecAtax2 close the two-index series; Clear zeroes all six Frsec
        /// properties together.
        /// </summary>
        private decimal frsecAtax1;   //파일종목건수
        public decimal FrsecAtax1
        {
            get
            {
                return this.frsecAtax1;
            }
            set
            {
                this.frsecAtax1 = value;
                this.OnPropertyChanged("FrsecAtax1");
            }
        }

        private decimal frsecAtax2;   //파일종목건수
        public decimal FrsecAtax2
        {
            get
            {
                return this.frsecAtax2;
            }
            set
            {
                this.frsecAtax2 = value;
                this.OnPropertyChanged("FrsecAtax2");
            }
        }

        /// <summary>
        /// Fee group 1 begins a set of decimal File and Normal pairs for indices 1 to 5. Unlike the
        /// earlier groups, the matching Error fee fields are declared separately after all five
        /// pairs, though they still pair by suffix.
        /// </summary>
        private decimal fileFee1; //파일연체료
        public decimal FileFee1
        {
            get
            {
                return this.fileFee1;
            }
            set
            {
                this.fileFee1 = value;
                this.OnPropertyChanged("FileFee1");
            }
        }

        /// <summary>
        /// NormalFee1 has no link to FileFee1 in code. A decimal keeps its scale, so 1.50m is
        /// stored and returned as 1.50, not 1.5.
        /// </summary>
        private decimal normalFee1;   //연체료(719)
        public decimal NormalFee1
        {
            get
            {
                return this.normalFee1;
            }
            set
            {
                this.normalFee1 = value;
                this.OnPropertyChanged("NormalFee1");
            }
        }       

        /// <summary>
        /// Fee group 2 has the same shape as group 1; each property notifies only under its own
        /// name.
        /// </summary>
        private decimal fileFee2; //파일연체료
        public decimal FileFee2
        {
            get
            {
                return this.fileFee2;
            }
            set
            {
                this.fileFee2 = value;
                this.OnPropertyChanged("FileFee2");
            }
        }

        private decimal normalFee2;   //연체료(719)
        public decimal NormalFee2
        {
            get
            {
                return this.normalFee2;
            }
            set
            {
                this.normalFee2 = value;
                this.OnPropertyChanged("NormalFee2");
            }
        }

        private decimal fileFee3; //파일연체료
        public decimal FileFee3
        {
            get
            {
                return this.fileFee3;
            }
            set
            {
                this.fileFee3 = value;
                this.OnPropertyChanged("FileFee3");
            }
        }

        private decimal normalFee3;   //연체료(719)
        public decimal NormalFee3
        {
            get
            {
                return this.normalFee3;
            }
            set
            {
                this.normalFee3 = value;
                this.OnPropertyChanged("NormalFee3");
            }
        }

        private decimal fileFee4; //파일연체료
        public decimal FileFee4
        {
            get
            {
                return this.fileFee4;
            }
            set
            {
                this.fileFee4 = value;
                this.OnPropertyChanged("FileFee4");
            }
        }

        private decimal normalFee4;   //연체료(719)
        public decimal NormalFee4
        {
            get
            {
                return this.normalFee4;
            }
            set
            {
                this.normalFee4 = value;
                this.OnPropertyChanged("NormalFee4");
            }
        }

        private decimal fileFee5; //파일연체료
        public decimal FileFee5
        {
            get
            {
                return this.fileFee5;
            }
            set
            {
                this.fileFee5 = value;
                this.OnPropertyChanged("FileFee5");
            }
        }

        private decimal normalFee5;   //연체료(719)
        public decimal NormalFee5
        {
            get
            {
                return this.normalFee5;
            }
            set
            {
                this.normalFee5 = value;
                this.OnPropertyChanged("NormalFee5");
            }
        }


        /// <summary>
        /// ErrorFee1 through ErrorFee5 belong to the fee pairs above by numeric suffix only; Clear
        /// resets them in a block after the File and Normal fees.
        /// </summary>
        private decimal errorFee1;    //연체료(판단-719,900))
        public decimal ErrorFee1
        {
            get
            {
                return this.errorFee1;
            }
            set
            {
                this.errorFee1 = value;
                this.OnPropertyChanged("ErrorFee1");
            }
        }

        private decimal errorFee2;    //연체료(판단-719,900))
        public decimal ErrorFee2
        {
            get
            {
                return this.errorFee2;
            }
            set
            {
                this.errorFee2 = value;
                this.OnPropertyChanged("ErrorFee2");
            }
        }

        private decimal errorFee3;    //연체료(판단-719,900))
        public decimal ErrorFee3
        {
            get
            {
                return this.errorFee3;
            }
            set
            {
                this.errorFee3 = value;
                this.OnPropertyChanged("ErrorFee3");
            }
        }

        private decimal errorFee4;    //연체료(판단-719,900))
        public decimal ErrorFee4
        {
            get
            {
                return this.errorFee4;
            }
            set
            {
                this.errorFee4 = value;
                this.OnPropertyChanged("ErrorFee4");
            }
        }

        private decimal errorFee5;    //연체료(판단-719,900))
        public decimal ErrorFee5
        {
            get
            {
                return this.errorFee5;
            }
            set
            {
                this.errorFee5 = value;
                this.OnPropertyChanged("ErrorFee5");
            }
        }


        /// <summary>
        /// Settlement amounts mirror the fee layout: decimal File and Normal pairs for indices 1 to
        /// 5 come first, then the five Error values in their own block.
        /// </summary>
        private decimal fileSetlAmt1; //파일결제금액
        public decimal FileSetlAmt1
        {
            get
            {
                return this.fileSetlAmt1;
            }
            set
            {
                this.fileSetlAmt1 = value;
                this.OnPropertyChanged("FileSetlAmt1");
            }
        }

        /// <summary>
        /// Storing a decimal here never overflows. Caller arithmetic that exceeds decimal's range
        /// throws OverflowException before the setter runs, which leaves the stored value
        /// unchanged.
        /// </summary>
        private decimal normalSetlAmt1;   //결제금액(719)
        public decimal NormalSetlAmt1
        {
            get
            {
                return this.normalSetlAmt1;
            }
            set
            {
                this.normalSetlAmt1 = value;
                this.OnPropertyChanged("NormalSetlAmt1");
            }
        }

        private decimal fileSetlAmt2; //파일결제금액
        public decimal FileSetlAmt2
        {
            get
            {
                return this.fileSetlAmt2;
            }
            set
            {
                this.fileSetlAmt2 = value;
                this.OnPropertyChanged("FileSetlAmt2");
            }
        }

        private decimal normalSetlAmt2;   //결제금액(719)
        public decimal NormalSetlAmt2
        {
            get
            {
                return this.normalSetlAmt2;
            }
            set
            {
                this.normalSetlAmt2 = value;
                this.OnPropertyChanged("NormalSetlAmt2");
            }
        }

        private decimal fileSetlAmt3; //파일결제금액
        public decimal FileSetlAmt3
        {
            get
            {
                return this.fileSetlAmt3;
            }
            set
            {
                this.fileSetlAmt3 = value;
                this.OnPropertyChanged("FileSetlAmt3");
            }
        }

        private decimal normalSetlAmt3;   //결제금액(719)
        public decimal NormalSetlAmt3
        {
            get
            {
                return this.normalSetlAmt3;
            }
            set
            {
                this.normalSetlAmt3 = value;
                this.OnPropertyChanged("NormalSetlAmt3");
            }
        }

        private decimal fileSetlAmt4; //파일결제금액
        public decimal FileSetlAmt4
        {
            get
            {
                return this.fileSetlAmt4;
            }
            set
            {
                this.fileSetlAmt4 = value;
                this.OnPropertyChanged("FileSetlAmt4");
            }
        }

        private decimal normalSetlAmt4;   //결제금액(719)
        public decimal NormalSetlAmt4
        {
            get
            {
                return this.normalSetlAmt4;
            }
            set
            {
                this.normalSetlAmt4 = value;
                this.OnPropertyChanged("NormalSetlAmt4");
            }
        }

        private decimal fileSetlAmt5; //파일결제금액
        public decimal FileSetlAmt5
        {
            get
            {
                return this.fileSetlAmt5;
            }
            set
            {
                this.fileSetlAmt5 = value;
                this.OnPropertyChanged("FileSetlAmt5");
            }
        }

        private decimal normalSetlAmt5;   //결제금액(719)
        public decimal NormalSetlAmt5
        {
            get
            {
                return this.normalSetlAmt5;
            }
            set
            {
                this.normalSetlAmt5 = value;
                this.OnPropertyChanged("NormalSetlAmt5");
            }
        }


        /// <summary>
        /// ErrorSetlAmt1 to ErrorSetlAmt5 pair with the settlement pairs by suffix; Clear resets
        /// them just before the Error fees.
        /// </summary>
        private decimal errorSetlAmt1;    //결제금액(판단-719,900))
        public decimal ErrorSetlAmt1
        {
            get
            {
                return this.errorSetlAmt1;
            }
            set
            {
                this.errorSetlAmt1 = value;
                this.OnPropertyChanged("ErrorSetlAmt1");
            }
        }

        private decimal errorSetlAmt2;    //결제금액(판단-719,900))
        public decimal ErrorSetlAmt2
        {
            get
            {
                return this.errorSetlAmt2;
            }
            set
            {
                this.errorSetlAmt2 = value;
                this.OnPropertyChanged("ErrorSetlAmt2");
            }
        }

        private decimal errorSetlAmt3;    //결제금액(판단-719,900))
        public decimal ErrorSetlAmt3
        {
            get
            {
                return this.errorSetlAmt3;
            }
            set
            {
                this.errorSetlAmt3 = value;
                this.OnPropertyChanged("ErrorSetlAmt3");
            }
        }

        private decimal errorSetlAmt4;    //결제금액(판단-719,900))
        public decimal ErrorSetlAmt4
        {
            get
            {
                return this.errorSetlAmt4;
            }
            set
            {
                this.errorSetlAmt4 = value;
                this.OnPropertyChanged("ErrorSetlAmt4");
            }
        }

        private decimal errorSetlAmt5;    //결제금액(판단-719,900))
        public decimal ErrorSetlAmt5
        {
            get
            {
                return this.errorSetlAmt5;
            }
            set
            {
                this.errorSetlAmt5 = value;
                this.OnPropertyChanged("ErrorSetlAmt5");
            }
        }

        /// <summary>
        /// The withholding series starts here with three families of fifteen decimals each. Each
        /// family lists all five File values, then all five Normal values, then all five Error
        /// values, rather than grouping by index.
        /// </summary>
        private decimal fileNopayWholdx1; //결제미참가원천징수금액
        public decimal FileNopayWholdx1
        {
            get
            {
                return this.fileNopayWholdx1;
            }
            set
            {
                this.fileNopayWholdx1 = value;
                this.OnPropertyChanged("FileNopayWholdx1");
            }
        }

        private decimal fileNopayWholdx2; //결제미참가원천징수금액
        public decimal FileNopayWholdx2
        {
            get
            {
                return this.fileNopayWholdx2;
            }
            set
            {
                this.fileNopayWholdx2 = value;
                this.OnPropertyChanged("FileNopayWholdx2");
            }
        }

        private decimal fileNopayWholdx3; //결제미참가원천징수금액
        public decimal FileNopayWholdx3
        {
            get
            {
                return this.fileNopayWholdx3;
            }
            set
            {
                this.fileNopayWholdx3 = value;
                this.OnPropertyChanged("FileNopayWholdx3");
            }
        }

        private decimal fileNopayWholdx4; //결제미참가원천징수금액
        public decimal FileNopayWholdx4
        {
            get
            {
                return this.fileNopayWholdx4;
            }
            set
            {
                this.fileNopayWholdx4 = value;
                this.OnPropertyChanged("FileNopayWholdx4");
            }
        }

        private decimal fileNopayWholdx5; //결제미참가원천징수금액
        public decimal FileNopayWholdx5
        {
            get
            {
                return this.fileNopayWholdx5;
            }
            set
            {
                this.fileNopayWholdx5 = value;
                this.OnPropertyChanged("FileNopayWholdx5");
            }
        }

        /// <summary>
        /// NormalNopayWholdx1 lines up with FileNopayWholdx1 by suffix; the class keeps no sum or
        /// difference between them.
        /// </summary>
        private decimal normalNopayWholdx1;   //결제미참가원천장수금액(719)
        public decimal NormalNopayWholdx1
        {
            get
            {
                return this.normalNopayWholdx1;
            }
            set
            {
                this.normalNopayWholdx1 = value;
                this.OnPropertyChanged("NormalNopayWholdx1");
            }
        }

        private decimal normalNopayWholdx2;   //결제미참가원천장수금액(719)
        public decimal NormalNopayWholdx2
        {
            get
            {
                return this.normalNopayWholdx2;
            }
            set
            {
                this.normalNopayWholdx2 = value;
                this.OnPropertyChanged("NormalNopayWholdx2");
            }
        }

        private decimal normalNopayWholdx3;   //결제미참가원천장수금액(719)
        public decimal NormalNopayWholdx3
        {
            get
            {
                return this.normalNopayWholdx3;
            }
            set
            {
                this.normalNopayWholdx3 = value;
                this.OnPropertyChanged("NormalNopayWholdx3");
            }
        }

        private decimal normalNopayWholdx4;   //결제미참가원천장수금액(719)
        public decimal NormalNopayWholdx4
        {
            get
            {
                return this.normalNopayWholdx4;
            }
            set
            {
                this.normalNopayWholdx4 = value;
                this.OnPropertyChanged("NormalNopayWholdx4");
            }
        }

        private decimal normalNopayWholdx5;   //결제미참가원천장수금액(719)
        public decimal NormalNopayWholdx5
        {
            get
            {
                return this.normalNopayWholdx5;
            }
            set
            {
                this.normalNopayWholdx5 = value;
                this.OnPropertyChanged("NormalNopayWholdx5");
            }
        }

        /// <summary>
        /// The Error values close this family. Like every decimal here they default to zero, so an
        /// unset value cannot be told apart from a real zero.
        /// </summary>
        private decimal errorNopayWholdx1;    //결제미참가원천장수금액(판단-719,900))
        public decimal ErrorNopayWholdx1
        {
            get
            {
                return this.errorNopayWholdx1;
            }
            set
            {
                this.errorNopayWholdx1 = value;
                this.OnPropertyChanged("ErrorNopayWholdx1");
            }
        }

        private decimal errorNopayWholdx2;    //결제미참가원천장수금액(판단-719,900))
        public decimal ErrorNopayWholdx2
        {
            get
            {
                return this.errorNopayWholdx2;
            }
            set
            {
                this.errorNopayWholdx2 = value;
                this.OnPropertyChanged("ErrorNopayWholdx2");
            }
        }

        private decimal errorNopayWholdx3;    //결제미참가원천장수금액(판단-719,900))
        public decimal ErrorNopayWholdx3
        {
            get
            {
                return this.errorNopayWholdx3;
            }
            set
            {
                this.errorNopayWholdx3 = value;
                this.OnPropertyChanged("ErrorNopayWholdx3");
            }
        }

        private decimal errorNopayWholdx4;    //결제미참가원천장수금액(판단-719,900))
        public decimal ErrorNopayWholdx4
        {
            get
            {
                return this.errorNopayWholdx4;
            }
            set
            {
                this.errorNopayWholdx4 = value;
                this.OnPropertyChanged("ErrorNopayWholdx4");
            }
        }

        private decimal errorNopayWholdx5;    //결제미참가원천장수금액(판단-719,900))
        public decimal ErrorNopayWholdx5
        {
            get
            {
                return this.errorNopayWholdx5;
            }
            set
            {
                this.errorNopayWholdx5 = value;
                this.OnPropertyChanged("ErrorNopayWholdx5");
            }
        }

        /// <summary>
        /// The second withholding family has the same File, Normal, Error ordering and the same
        /// types as the one above.
        /// </summary>
        private decimal fileAdepoWholdx1; //사전예탁원천징수금액
        public decimal FileAdepoWholdx1
        {
            get
            {
                return this.fileAdepoWholdx1;
            }
            set
            {
                this.fileAdepoWholdx1 = value;
                this.OnPropertyChanged("FileAdepoWholdx1");
            }
        }

        private decimal fileAdepoWholdx2; //사전예탁원천징수금액
        public decimal FileAdepoWholdx2
        {
            get
            {
                return this.fileAdepoWholdx2;
            }
            set
            {
                this.fileAdepoWholdx2 = value;
                this.OnPropertyChanged("FileAdepoWholdx2");
            }
        }

        private decimal fileAdepoWholdx3; //사전예탁원천징수금액
        public decimal FileAdepoWholdx3
        {
            get
            {
                return this.fileAdepoWholdx3;
            }
            set
            {
                this.fileAdepoWholdx3 = value;
                this.OnPropertyChanged("FileAdepoWholdx3");
            }
        }

        private decimal fileAdepoWholdx4; //사전예탁원천징수금액
        public decimal FileAdepoWholdx4
        {
            get
            {
                return this.fileAdepoWholdx4;
            }
            set
            {
                this.fileAdepoWholdx4 = value;
                this.OnPropertyChanged("FileAdepoWholdx4");
            }
        }

        private decimal fileAdepoWholdx5; //사전예탁원천징수금액
        public decimal FileAdepoWholdx5
        {
            get
            {
                return this.fileAdepoWholdx5;
            }
            set
            {
                this.fileAdepoWholdx5 = value;
                this.OnPropertyChanged("FileAdepoWholdx5");
            }
        }

        /// <summary>
        /// NormalAdepoWholdx values are set independently of the File values; assigning one raises
        /// only its own notification.
        /// </summary>
        private decimal normalAdepoWholdx1;   //사전예탁원천징수금액(719)
        public decimal NormalAdepoWholdx1
        {
            get
            {
                return this.normalAdepoWholdx1;
            }
            set
            {
                this.normalAdepoWholdx1 = value;
                this.OnPropertyChanged("NormalAdepoWholdx1");
            }
        }

        private decimal	normalAdepoWholdx2;   //사전예탁원천징수금액(719)
        public decimal NormalAdepoWholdx2
        {
            get
            {
                return this.normalAdepoWholdx2;
            }
            set
            {
                this.normalAdepoWholdx2 = value;
                this.OnPropertyChanged("NormalAdepoWholdx2");
            }
        }

        private decimal normalAdepoWholdx3;   //사전예탁원천징수금액(719)
        public decimal NormalAdepoWholdx3
        {
            get
            {
                return this.normalAdepoWholdx3;
            }
            set
            {
                this.normalAdepoWholdx3 = value;
                this.OnPropertyChanged("NormalAdepoWholdx3");
            }
        }

        private decimal normalAdepoWholdx4;   //사전예탁원천징수금액(719)
        public decimal NormalAdepoWholdx4
        {
            get
            {
                return this.normalAdepoWholdx4;
            }
            set
            {
                this.normalAdepoWholdx4 = value;
                this.OnPropertyChanged("NormalAdepoWholdx4");
            }
        }

        private decimal normalAdepoWholdx5;   //사전예탁원천징수금액(719)
        public decimal NormalAdepoWholdx5
        {
            get
            {
                return this.normalAdepoWholdx5;
            }
            set
            {
                this.normalAdepoWholdx5 = value;
                this.OnPropertyChanged("NormalAdepoWholdx5");
            }
        }

        /// <summary>
        /// These are the Error values for the second family; Clear resets all fifteen members of
        /// this family in the same File, Normal, Error order.
        /// </summary>
        private decimal errorAdepoWholdx1;    //사전예탁원천징수금액(판단-719,900))
        public decimal ErrorAdepoWholdx1
        {
            get
            {
                return this.errorAdepoWholdx1;
            }
            set
            {
                this.errorAdepoWholdx1 = value;
                this.OnPropertyChanged("ErrorAdepoWholdx1");
            }
        }

        private decimal errorAdepoWholdx2;    //사전예탁원천징수금액(판단-719,900))
        public decimal ErrorAdepoWholdx2
        {
            get
            {
                return this.errorAdepoWholdx2;
            }
            set
            {
                this.errorAdepoWholdx2 = value;
                this.OnPropertyChanged("ErrorAdepoWholdx2");
            }
        }

        private decimal errorAdepoWholdx3;    //사전예탁원천징수금액(판단-719,900))
        public decimal ErrorAdepoWholdx3
        {
            get
            {
                return this.errorAdepoWholdx3;
            }
            set
            {
                this.errorAdepoWholdx3 = value;
                this.OnPropertyChanged("ErrorAdepoWholdx3");
            }
        }

        private decimal errorAdepoWholdx4;    //사전예탁원천징수금액(판단-719,900))
        public decimal ErrorAdepoWholdx4
        {
            get
            {
                return this.errorAdepoWholdx4;
            }
            set
            {
                this.errorAdepoWholdx4 = value;
                this.OnPropertyChanged("ErrorAdepoWholdx4");
            }
        }

        private decimal errorAdepoWholdx5;    //사전예탁원천징수금액(판단-719,900))
        public decimal ErrorAdepoWholdx5
        {
            get
            {
                return this.errorAdepoWholdx5;
            }
            set
            {
                this.errorAdepoWholdx5 = value;
                this.OnPropertyChanged("ErrorAdepoWholdx5");
            }
        }

        /// <summary>
        /// The third and last withholding family is laid out like the other two.
        /// </summary>
        private decimal filePpayWholdx1;  //당일입금원천징수금액
        public decimal FilePpayWholdx1
        {
            get
            {
                return this.filePpayWholdx1;
            }
            set
            {
                this.filePpayWholdx1 = value;
                this.OnPropertyChanged("FilePpayWholdx1");
            }
        }

        private decimal filePpayWholdx2;  //당일입금원천징수금액
        public decimal FilePpayWholdx2
        {
            get
            {
                return this.filePpayWholdx2;
            }
            set
            {
                this.filePpayWholdx2 = value;
                this.OnPropertyChanged("FilePpayWholdx2");
            }
        }

        private decimal filePpayWholdx3;  //당일입금원천징수금액
        public decimal FilePpayWholdx3
        {
            get
            {
                return this.filePpayWholdx3;
            }
            set
            {
                this.filePpayWholdx3 = value;
                this.OnPropertyChanged("FilePpayWholdx3");
            }
        }

        private decimal filePpayWholdx4;  //당일입금원천징수금액
        public decimal FilePpayWholdx4
        {
            get
            {
                return this.filePpayWholdx4;
            }
            set
            {
                this.filePpayWholdx4 = value;
                this.OnPropertyChanged("FilePpayWholdx4");
            }
        }

        private decimal filePpayWholdx5;  //당일입금원천징수금액
        public decimal FilePpayWholdx5
        {
            get
            {
                return this.filePpayWholdx5;
            }
            set
            {
                this.filePpayWholdx5 = value;
                this.OnPropertyChanged("FilePpayWholdx5");
            }
        }

        /// <summary>
        /// NormalPpayWholdx properties follow the same pattern, so binding code can watch each one
        /// separately by name.
        /// </summary>
        private decimal normalPpayWholdx1;    //당일입금원천징수금액(719)
        public decimal NormalPpayWholdx1
        {
            get
            {
                return this.normalPpayWholdx1;
            }
            set
            {
                this.normalPpayWholdx1 = value;
                this.OnPropertyChanged("NormalPpayWholdx1");
            }
        }

        private decimal normalPpayWholdx2;    //당일입금원천징수금액(719)
        public decimal NormalPpayWholdx2
        {
            get
            {
                return this.normalPpayWholdx2;
            }
            set
            {
                this.normalPpayWholdx2 = value;
                this.OnPropertyChanged("NormalPpayWholdx2");
            }
        }

        private decimal normalPpayWholdx3;    //당일입금원천징수금액(719)
        public decimal NormalPpayWholdx3
        {
            get
            {
                return this.normalPpayWholdx3;
            }
            set
            {
                this.normalPpayWholdx3 = value;
                this.OnPropertyChanged("NormalPpayWholdx3");
            }
        }

        private decimal normalPpayWholdx4;    //당일입금원천징수금액(719)
        public decimal NormalPpayWholdx4
        {
            get
            {
                return this.normalPpayWholdx4;
            }
            set
            {
                this.normalPpayWholdx4 = value;
                this.OnPropertyChanged("NormalPpayWholdx4");
            }
        }

        private decimal normalPpayWholdx5;    //당일입금원천징수금액(719)
        public decimal NormalPpayWholdx5
        {
            get
            {
                return this.normalPpayWholdx5;
            }
            set
            {
                this.normalPpayWholdx5 = value;
                this.OnPropertyChanged("NormalPpayWholdx5");
            }
        }

        /// <summary>
        /// The Error values for the last family end the property list; the notification code below
        /// serves every setter above.
        /// </summary>
        private decimal errorPpayWholdx1;     //당일입금원천징수금액(판단-719,900))
        public decimal ErrorPpayWholdx1
        {
            get
            {
                return this.errorPpayWholdx1;
            }
            set
            {
                this.errorPpayWholdx1 = value;
                this.OnPropertyChanged("ErrorPpayWholdx1");
            }
        }

        private decimal errorPpayWholdx2;     //당일입금원천징수금액(판단-719,900))
        public decimal ErrorPpayWholdx2
        {
            get
            {
                return this.errorPpayWholdx2;
            }
            set
            {
                this.errorPpayWholdx2 = value;
                this.OnPropertyChanged("ErrorPpayWholdx2");
            }
        }

        private decimal errorPpayWholdx3;     //당일입금원천징수금액(판단-719,900))
        public decimal ErrorPpayWholdx3
        {
            get
            {
                return this.errorPpayWholdx3;
            }
            set
            {
                this.errorPpayWholdx3 = value;
                this.OnPropertyChanged("ErrorPpayWholdx3");
            }
        }

        private decimal errorPpayWholdx4;     //당일입금원천징수금액(판단-719,900))
        public decimal ErrorPpayWholdx4
        {
            get
            {
                return this.errorPpayWholdx4;
            }
            set
            {
                this.errorPpayWholdx4 = value;
                this.OnPropertyChanged("ErrorPpayWholdx4");
            }
        }

        private decimal errorPpayWholdx5;     //당일입금원천징수금액(판단-719,900))
        public decimal ErrorPpayWholdx5
        {
            get
            {
                return this.errorPpayWholdx5;
            }
            set
            {
                this.errorPpayWholdx5 = value;
                this.OnPropertyChanged("ErrorPpayWholdx5");
            }
        }


        #region INotifyPropertyChanged 멤버

        /// <summary>
        /// Subscribers attach here. With no subscribers the event field is null, and setters just
        /// store values without raising anything.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter funnels through this method with its own property name. The method is
        /// protected, so a derived class can also raise notifications for names of its own.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            // The delegate is copied to a local before the null check. Delegates are immutable and
            // the local keeps the list it read, so a handler removed on another thread between the
            // check and the call cannot turn the invocation into a null dereference.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            // When there are no subscribers, no event arguments are allocated.
            if (handler != null)
            {
                // A new argument object is created on each call and carries only the name;
                // handlers must read the property itself to get the value.
                var e = new PropertyChangedEventArgs(propertyName);
                // Handlers run synchronously on the caller's thread in subscription order. An
                // exception from one of them propagates out of the setter after the field has
                // already been updated, and it stops later handlers from running.
                handler(this, e);
            }
        }
        #endregion
        /// <summary>
        /// Resets the instance for reuse: every public property goes back to zero, and Isin and
        /// SecnNm to an empty string. Each reset goes through its setter, so listeners receive one
        /// notification per assignment, over a hundred in one call, even for values that were
        /// already zero.
        /// </summary>
        public void Clear()
        {
            // The order of these assignments matters only to listeners, which receive
            // notifications in the order written here. A handler that reads other properties
            // mid-reset may find some already cleared and others not yet.
            this.FileCount = 0;
            this.NormalCount = 0;
            this.ErrorCount = 0;
            this.Count1 = 0;
            this.Count2 = 0;
            this.FileQty1 = 0;
            this.NormalQty1 = 0;
            this.ErrorQty1 = 0;
            this.FileQty2 = 0;
            this.NormalQty2 = 0;
            this.ErrorQty2 = 0;
            this.FileQty3 = 0;
            this.NormalQty3 = 0;
            this.ErrorQty3 = 0;
            this.FileQty4 = 0;
            this.NormalQty4 = 0;
            this.ErrorQty4 = 0;
            this.FileQty5 = 0;
            this.NormalQty5 = 0;
            this.ErrorQty5 = 0;
            this.FileAmt1 = 0;
            this.NormalAmt1 = 0;
            this.ErrorAmt1 = 0;
            this.FileAmt2 = 0;
            this.NormalAmt2 = 0;
            this.ErrorAmt2 = 0;
            this.FileAmt3 = 0;
            this.NormalAmt3 = 0;
            this.ErrorAmt3 = 0;
            this.FileAmt4 = 0;
            this.NormalAmt4 = 0;
            this.ErrorAmt4 = 0;
            this.FileAmt5 = 0;
            this.NormalAmt5 = 0;
            this.ErrorAmt5 = 0;
            // Strings are reset to empty rather than null, so after Clear a null check alone no
            // longer tells whether Isin or SecnNm was ever set.
            this.Isin = "";
            this.SecnNm = "";
            // The integer literal converts implicitly to a decimal zero. Unlike the long groups
            // above, these fee and settlement pairs are cleared interleaved by index.
            this.FileFee1     = 0;
            this.NormalFee1   = 0;
            this.FileSetlAmt1 = 0;
            this.NormalSetlAmt1 = 0;
            this.FileFee2     = 0;
            this.NormalFee2   = 0;
            this.FileSetlAmt2 = 0;
            this.NormalSetlAmt2 = 0;
            this.FileFee3     = 0;
            this.NormalFee3   = 0;
            this.FileSetlAmt3 = 0;
            this.NormalSetlAmt3 = 0;
            this.FileFee4     = 0;
            this.NormalFee4   = 0;
            this.FileSetlAmt4 = 0;
            this.NormalSetlAmt4 = 0;
            this.FileFee5     = 0;
            this.NormalFee5   = 0;
            this.FileSetlAmt5 = 0;
            this.NormalSetlAmt5 = 0;

            // The six Frsec properties are reset together, even though they are declared before
            // the fee fields.
            this.FrsecQty1    = 0;
            this.FrsecQty2    = 0;
            this.FrsecAgriAmt1    = 0;
            this.FrsecAgriAmt2    = 0;
            this.FrsecAtax1 = 0;
            this.FrsecAtax2 = 0;

            // The Error settlement and fee values, declared apart from their File and Normal
            // pairs, are reset here in their own block.
            this.ErrorSetlAmt1 = 0;
            this.ErrorSetlAmt2 = 0;
            this.ErrorSetlAmt3 = 0;
            this.ErrorSetlAmt4 = 0;
            this.ErrorSetlAmt5 = 0;
            this.ErrorFee1 = 0;
            this.ErrorFee2 = 0;
            this.ErrorFee3 = 0;
            this.ErrorFee4 = 0;
            this.ErrorFee5 = 0;

            // Withholding families are reset File, then Normal, then Error, matching their
            // declaration order.
            this.FileNopayWholdx1 = 0;
            this.FileNopayWholdx2 = 0;
            this.FileNopayWholdx3 = 0;
            this.FileNopayWholdx4 = 0;
            this.FileNopayWholdx5 = 0;

            this.NormalNopayWholdx1 = 0;
            this.NormalNopayWholdx2 = 0;
            this.NormalNopayWholdx3 = 0;
            this.NormalNopayWholdx4 = 0;
            this.NormalNopayWholdx5 = 0;

            this.ErrorNopayWholdx1 = 0;
            this.ErrorNopayWholdx2 = 0;
            this.ErrorNopayWholdx3 = 0;
            this.ErrorNopayWholdx4 = 0;
            this.ErrorNopayWholdx5 = 0;

            this.FileAdepoWholdx1 = 0;
            this.FileAdepoWholdx2 = 0;
            this.FileAdepoWholdx3 = 0;
            this.FileAdepoWholdx4 = 0;
            this.FileAdepoWholdx5 = 0;

            this.NormalAdepoWholdx1 = 0;
            this.NormalAdepoWholdx2 = 0;
            this.NormalAdepoWholdx3 = 0;
            this.NormalAdepoWholdx4 = 0;
            this.NormalAdepoWholdx5 = 0;

            this.ErrorAdepoWholdx1 = 0;
            this.ErrorAdepoWholdx2 = 0;
            this.ErrorAdepoWholdx3 = 0;
            this.ErrorAdepoWholdx4 = 0;
            this.ErrorAdepoWholdx5 = 0;

            // The last withholding family is reset in the same File, Normal, Error order as the
            // other two.
            this.FilePpayWholdx1 = 0;
            this.FilePpayWholdx2 = 0;
            this.FilePpayWholdx3 = 0;
            this.FilePpayWholdx4 = 0;
            this.FilePpayWholdx5 = 0;

            this.FilePpayWholdx1 = 0;
            this.NormalPpayWholdx1 = 0;
            this.NormalPpayWholdx2 = 0;
            this.NormalPpayWholdx3 = 0;
            this.NormalPpayWholdx4 = 0;
            this.NormalPpayWholdx5 = 0;

            // This final block returns the Error values of the last family to zero; after it, no
            // property keeps a value from before the call.
            this.ErrorPpayWholdx1 = 0;
            this.ErrorPpayWholdx2 = 0;
            this.ErrorPpayWholdx3 = 0;
            this.ErrorPpayWholdx4 = 0;
            this.ErrorPpayWholdx5 = 0;
        }
    }
}
