// Stand-in for CSharpMath 0.2.1 (CSharpMath.Editor.MathKeyboardInput): the keys of the formula
// keyboard. Only the keys the app's MathInputPage has (its keys' StyleIds are parsed as these
// names, letters in both cases through the Caps key).
namespace CSharpMath.Editor
{
    public enum MathKeyboardInput
    {
        // Editing and caret
        Left,
        Right,
        Backspace,

        // Structures
        Fraction,
        Power,

        // Digits and number signs
        D0,
        D1,
        D2,
        D3,
        D4,
        D5,
        D6,
        D7,
        D8,
        D9,
        Decimal,
        Comma,
        Percentage,

        // Operators and relations
        Plus,
        Minus,
        Multiply,
        Divide,
        Ratio_,
        Equals,
        NotEquals,
        GreaterThan,
        LessThan,
        GreaterOrEquals,
        LessOrEquals,
        Angle,

        // Brackets
        LeftRoundBracket,
        RightRoundBracket,

        // Greek
        SmallPi,

        // Letters
        A,
        B,
        C,
        D,
        E,
        F,
        G,
        I,
        J,
        K,
        N,
        O,
        X,
        Y,
        Z,
        SmallA,
        SmallB,
        SmallC,
        SmallD,
        SmallE,
        SmallF,
        SmallG,
        SmallI,
        SmallJ,
        SmallK,
        SmallN,
        SmallO,
        SmallX,
        SmallY,
        SmallZ,
    }
}
