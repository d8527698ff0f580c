/// <summary>
/// Eight markup node kinds; NODETYPE_NA is zero and is the default.
/// </summary>
public enum NODETYPE
{
    NODETYPE_NA,
    NODETYPE_BEGINELEMENT,
    NODETYPE_ENDELEMENT,
    NODETYPE_ATTRIB,
    NODETYPE_CONTENT,
    NODETYPE_PI,
    NODETYPE_COMMENT,
    NODETYPE_CDATA
}
