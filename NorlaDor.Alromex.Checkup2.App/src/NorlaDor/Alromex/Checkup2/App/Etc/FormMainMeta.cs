/*
 * Keeps one shared MainFormInfo. Info stays null until Initialize sets it, and each later call
 * overwrites it.
 */
namespace NorlaDor.Alromex.Checkup2.App.Etc;

public static class FormMainMeta
{
    public static MainFormInfo Info;

    public static void Initialize(MainFormInfo mainFormInfo)
    {
        Info = mainFormInfo;
    }
}
