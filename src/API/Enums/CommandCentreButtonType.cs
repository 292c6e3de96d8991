/*
 * Button shapes named by which sides curve, plus two disabled variants, numbered 0 to 5.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum CommandCentreButtonType
    {
        StraightSides = 0,
        LeftSideCurve = 1,
        RightSideCurve = 2,
        BothSidesCurve = 3,
        DisabledLeft = 4,
        DisabledRight = 5
    }
}
