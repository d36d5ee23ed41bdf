namespace oz.client.shape.cmd {
    /// <summary>
    /// Event masks the commands pass to OZReportTemplate.ThrowJSEventExcuteAllow: a call made while a script
    /// event runs is allowed only when its mask meets the running event's mask (the same masks
    /// the other commands write as numbers: 26 for reads, 24 for setters, 18 for data set
    /// lookups).
    /// </summary>
    enum E_JSEvent {
        /// <summary>Reads of a cross-table cell's titles and summaries.</summary>
        E_JSEVT_SUMMARY = 26,
        /// <summary>Lookups among a table's titles and cells.</summary>
        E_JSEVT_TABLE_TITLE = 26,
        /// <summary>Setters allowed inside events.</summary>
        E_JSEVT_SET_CALL = 24,
        /// <summary>Lookups of the data set a component is bound to.</summary>
        E_JSEVT_DATASOURCE = 18
    }
}
