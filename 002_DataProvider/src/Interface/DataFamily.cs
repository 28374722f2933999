/*
 * Declares enums that name Oracle parameter kinds, one enum per .NET value family. DecimalFamily
 * and ObjectFamily declare no members.
 */
namespace Interface
{
    /// <summary>
    /// 参数类型. Each family picks the OracleClient type in OracleDataTypeAdapter.
    /// </summary>
    public enum DateFamily
    {
        /// <summary>
        /// Members take the default values from zero in declaration order, so inserting or
        /// reordering one renumbers the ones after it.
        /// </summary>
        TimestamptzDate,
        TimestampltzDate,
        TimestampltlDate,
        IntervalDsDate,
        IntervalymDate
    }

    public enum StringFamily
    {
        RowidNString,
        CharNString,
        NcharNString,
        Nvarchar2,
        LongNstring
    }

    public enum ByteFamily
    {
        CodeByte
    }

    public enum ByteArrayFamily
    {
        BfileBytes,
        BlobBytes,
        LongRawBytes,
        RawBytes
    }

    public enum DecimalFamily
    {
    }

    public enum ObjectFamily
    {
    }
}
