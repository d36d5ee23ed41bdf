/*
 * Holds up to fifty request conditions as plain string properties with no validation, ordering or
 * logic of its own.
 */
namespace JALDETRO.UIFramework.DataModel
{
    /// <summary>
    /// Only the implicit default constructor exists, so every condition starts as null until a
    /// caller sets it. Consumers must treat null as an unset slot.
    /// </summary>
    public class ReqCondVO
    {
        /// <summary>
        /// Numbering starts at 1, not 0. A caller filling conditions from a zero-based list must
        /// add one, so item 0 goes to cond1.
        /// </summary>
        public string cond1 { get; set; }
        public string cond2 { get; set; }
        public string cond3 { get; set; }
        public string cond4 { get; set; }
        public string cond5 { get; set; }
        public string cond6 { get; set; }
        public string cond7 { get; set; }
        public string cond8 { get; set; }
        public string cond9 { get; set; }
        public string cond10 { get; set; }
        public string cond11 { get; set; }
        public string cond12 { get; set; }
        public string cond13 { get; set; }
        public string cond14 { get; set; }
        public string cond15 { get; set; }
        public string cond16 { get; set; }
        public string cond17 { get; set; }
        public string cond18 { get; set; }
        public string cond19 { get; set; }
        public string cond20 { get; set; }
        public string cond21 { get; set; }
        public string cond22 { get; set; }
        public string cond23 { get; set; }
        public string cond24 { get; set; }
        /// <summary>
        /// Each property is auto-implemented with a public setter, so any holder of the object can
        /// overwrite any condition at any time.
        /// </summary>
        public string cond25 { get; set; }
        public string cond26 { get; set; }
        public string cond27 { get; set; }
        public string cond28 { get; set; }
        public string cond29 { get; set; }
        public string cond30 { get; set; }
        public string cond31 { get; set; }
        public string cond32 { get; set; }
        public string cond33 { get; set; }
        public string cond34 { get; set; }
        public string cond35 { get; set; }
        public string cond36 { get; set; }
        public string cond37 { get; set; }
        public string cond38 { get; set; }
        public string cond39 { get; set; }
        public string cond40 { get; set; }
        public string cond41 { get; set; }
        public string cond42 { get; set; }
        public string cond43 { get; set; }
        public string cond44 { get; set; }
        public string cond45 { get; set; }
        public string cond46 { get; set; }
        public string cond47 { get; set; }
        public string cond48 { get; set; }
        public string cond49 { get; set; }
        /// <summary>
        /// cond50 is the last slot. A request needing a fifty-first condition has no property to
        /// carry it.
        /// </summary>
        public string cond50 { get; set; }
    }
}
