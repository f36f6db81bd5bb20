namespace ExtremeCatalog
{
    /// <summary>
    /// Column numbers of the Windows shell's Details view, as Folder.GetDetailsOf takes them (the
    /// Windows XP numbering, whose column set holds every property the deep scan reads).
    /// </summary>
    public enum FilePropNums
    {
        PROPsize = 1,
        PROPdateModified = 3,
        PROPcreated = 4,
        PROPattributes = 6,
        PROPauthor = 9,
        PROPtitle = 10,
        PROPpages = 13,
        PROPcomments = 14,
        PROPcopyright = 15,
        PROPartists = 16,
        PROPalbumTitle = 17,
        PROPtrackNumber = 19,
        PROPgenre = 20,
        PROPduration = 21,
        PROPbitrate = 22,
        PROPdimensions = 26,
        PROPaudioSampleSize = 32,
        PROPaudioSampleRate = 33,
        PROPchannels = 34,
        PROPcompany = 35,
        PROPdescription = 36,
        PROPfileVersion = 37,
        PROPproductName = 38,
        PROPproductVersion = 39
    }
}
