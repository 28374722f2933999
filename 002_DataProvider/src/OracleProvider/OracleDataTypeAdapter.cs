/*
 * Translates the provider-neutral type families from Interface into the OracleType values that
 * OracleProvider attaches to its command parameters. Each overload switches over one enum family,
 * and members that are not listed fall to a default type.
 */
using System;
using System.Data.OracleClient;
using Interface;

namespace DataProvider.OracleProvider
{
	static class OracleDataTypeAdapter
	{
        public static OracleType ConvertOracleDbType(DateFamily data)
	    {
		    switch(data)
		    {
				// Cases are paired one by one, and a case name does not always match its target;
				// for example, TimestamptzDate gives plain Timestamp. The DateTime overload of
				// AddParameters uses TimestamptzDate when no family is given.
				case DateFamily.TimestamptzDate:
					return OracleType.Timestamp;
				case DateFamily.TimestampltzDate:
					return OracleType.TimestampWithTZ;
				case DateFamily.TimestampltlDate:
					return OracleType.TimestampLocal;
				case DateFamily.IntervalDsDate:
					return OracleType.IntervalDayToSecond;
				case DateFamily.IntervalymDate:
					return OracleType.IntervalYearToMonth;
					// Any other DateFamily member, including one added later, is bound as
					// DateTime.
					default:
					return OracleType.DateTime;
		    }
	    }
        public static OracleType ConvertOracleDbType(StringFamily data)
	    {
        switch(data)
		    {
			    case StringFamily.RowidNString :
				    return OracleType.RowId;
			    case StringFamily.CharNString :
				    return OracleType.Char;
			    case StringFamily.NcharNString :
				    return OracleType.NChar;
			    case StringFamily.Nvarchar2 :
				    return OracleType.NVarChar;
			    case StringFamily.LongNstring :
				    return OracleType.LongVarChar;
			    // Every member not listed here, including any new one, becomes VarChar.
			    default :
				    return OracleType.VarChar;
		    }
	    }
        public static OracleType ConvertOracleDbType(ByteFamily type)
	    {
		    switch(type)
		    {
			    case ByteFamily.CodeByte :
				    return OracleType.Byte;
			    default :
				    // Every member except CodeByte becomes SByte.
				    return OracleType.SByte;
		    }
	    }
        public static OracleType ConvertOracleDbType(ByteArrayFamily type)
	    {
            switch (type)
            {
                case ByteArrayFamily.BfileBytes:
                    return OracleType.BFile;
                case ByteArrayFamily.BlobBytes:
                    return OracleType.Blob;
                case ByteArrayFamily.LongRawBytes:
                    return OracleType.LongRaw;
                    default:
                    // RawBytes and any other unlisted member end here; the Byte[] overload of
                    // AddParameters without a family relies on this default.
                    return OracleType.Raw;
            }
	    }
        public static OracleType ConvertOracleDbType(DecimalFamily type)
		{
			// Every DecimalFamily member gives Number.
			return OracleType.Number;
		}
        public static OracleType ConvertOracleDbType(ObjectFamily type)
		{
			// Throws for every ObjectFamily value, so that family can never be bound through this
			// adapter.
			throw new Exception("参数不正确");
		}
	}
}
