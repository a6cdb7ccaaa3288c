/// <summary>
/// Slot of each device category in IRCodeManager.m_CatList (the same numbers as enum_cat_id).
/// </summary>
enum Category
{
    TV = 0,
    PROJECTOR,
    VCR,
    DVD,
    BD,
    LD,
    CD,
    MD,
    CABLE,
    SAT,
    LIGHT,
    TAPE,
    DVR,
}
