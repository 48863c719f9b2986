/*
 * Plain enums for data kind, lot kind, matching strategy, yes/no, biometric type and position,
 * gender and birth-date precision, each tagged with a DefaultValue attribute. Their members take
 * implicit values from 0 in declaration order, so they differ numerically from the numbered
 * protobuf enums that share some of their names.
 */
using System.ComponentModel;

namespace GarriRia
{
    [DefaultValue(DataType.X)]
    public enum DataType
    {

        X,

        Photo,
    }

    [DefaultValue(LotType.P)]
    public enum LotType
    {

        P,

        Group,
    }

    [DefaultValue(MatchingStrategy.E)]
    public enum MatchingStrategy
    {

        E,

        Probabilistic,

        Fuzzy,
    }

    [DefaultValue(YesNoType.No)]
    public enum YesNoType
    {

        Yes,

        No,
    }

    [DefaultValue(BiometricType.FMR)]
    public enum BiometricType
    {

        FMR,

        FIR,

        IIR,
    }

    [DefaultValue(BiometricPosition.UNKNOWN)]
    public enum BiometricPosition
    {

        LEFT_IRIS,

        RIGHT_IRIS,

        LEFT_INDEX,

        LEFT_LITTLE,

        LEFT_MIDDLE,

        LEFT_RING,

        LEFT_THUMB,

        RIGHT_INDEX,

        RIGHT_LITTLE,

        RIGHT_MIDDLE,

        RIGHT_RING,

        RIGHT_THUMB,

        UNKNOWN,
    }

    [DefaultValue(Gender.M)]
    public enum Gender
    {

        M,

        F,

        T,
    }

    /// <summary>
    /// V, Day and Approximate are 0, 1 and 2 here, one lower than PersonalInfo.Dobt's V, D and A.
    /// </summary>
    [DefaultValue(DobType.V)]
    public enum DobType
    {

        V,

        Day,

        Approximate,
    }
}
