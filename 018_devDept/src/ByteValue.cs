/*
 * A DataValue that holds one byte and reports kind code 12 through its base constructor. A value
 * arrives in one of three ways: directly through SetByte, from a boxed object through
 * SetBoxedValue, or from another DataValue through CopyFrom. CopyFrom switches on the source's
 * kind code and narrows that source's content to a byte. Clone and CopyFrom both carry the id over
 * as well as the value.
 */
using System;

#region ByteValue

internal sealed class ByteValue : DataValue
{
    #region Fields
    private byte _value;
    #endregion

    #region Constructors
    /// <summary>
    /// 12 is the kind code that CopyFrom matches when the source is another ByteValue.
    /// </summary>
    public ByteValue()
        : base(12)
    {
    }
    #endregion

    #region Methods
    public byte GetByte()
    {
        return this._value;
    }

    public void SetByte(byte value)
    {
        this._value = value;
    }

    #region Overrides
    /// <summary>
    /// The new instance gets both the byte and the id, so it compares with the source on both.
    /// </summary>
    public override DataValue Clone()
    {
        ByteValue obj = new ByteValue();
        obj.SetByte(_value);
        obj.SetId(GetId());
        return obj;
    }
    public override Object GetBoxedValue()
    {
        return GetByte();
    }
    /// <summary>
    /// Numeric types are narrowed with explicit casts, which wrap instead of throwing unless the
    /// build enables overflow checking: an Int32 of 300 becomes 44, and Single or Double values
    /// lose their fraction.
    /// </summary>
    public override void SetBoxedValue(Object value)
    {
        if (value is Int16)
        {
            SetByte((byte)(System.Int16)value);
            return;
        }
        if(value is System.Int32)
        {
            SetByte((byte)(System.Int32)value);
            return;
        }
        if (value is System.Int64)
        {
            SetByte((byte)(System.Int64)value);
            return;
        }
        if (value is UInt16)
        {
            SetByte((byte)(System.UInt16)value);
            return;
        }
        if (value is System.UInt32)
        {
            SetByte((byte)(System.UInt32)value);
            return;
        }
        if (value is System.UInt64)
        {
            SetByte((byte)(System.UInt64)value);
            return;
        }
        if (value is Single)
        {
            SetByte((byte)(System.Single)value);
            return;
        }
        if (value is Double)
        {
            SetByte((byte)(System.Double)value);
            return;
        }
        // Fallback for any other type: Convert.ToByte throws OverflowException for values outside
        // 0 to 255 instead of wrapping like the casts above.
        SetByte(Convert.ToByte(value));
    }
    /// <summary>
    /// The id is copied before the switch, so a source with an unknown kind code still overwrites
    /// this id before the exception is thrown.
    /// </summary>
    public override DataValue CopyFrom(DataValue prim)
    {
        SetId(prim.GetId());
        switch (prim.GetKind())
        {
            case 15:
                // Convert.ToByte rejects out-of-range integers with OverflowException, whereas
                // most other cases below cast and wrap.
                SetByte(Convert.ToByte(((IntegerValue)prim).GetValue()));
                break;
            case 12:
                SetByte(((ByteValue)prim).GetByte());
                break;
            case 26:
                SetByte((byte)((FloatValue)prim).GetValue());
                break;
            case 1:
                SetByte((byte)((BooleanValue)prim).GetValue());
                break;
            case 13:
                SetByte((byte)((CharValue)prim).GetValue());
                break;
            case 17:
                SetByte((byte)((DateValue)prim).GetValue());
                break;
            case 19:
                SetByte(Convert.ToByte((Object)((DecimalValue)prim).GetValue()));
                break;
            case 8:
                SetByte((byte)((EnumValue)prim).GetValue());
                break;
            case 22:
                SetByte((byte)((StringValue)prim).GetValue());
                break;
            case 0:
                // The pointer is narrowed to Int32 first and then to byte, keeping only its low
                // eight bits.
                SetByte((byte)(Int32)(System.IntPtr)((IntPtrValue)prim).GetValue());
                break;
            case 20:
                SetByte((byte)(UInt32)(System.UIntPtr)((UIntPtrValue)prim).GetValue());
                break;
            case 16:
                SetByte((byte)((ReferenceValue)prim).GetValue());
                break;
            case 3:
                SetByte((byte)((ArrayValue)prim).GetValue());
                break;
            case 14:
                SetByte((byte)((NullableValue)prim).GetValue());
                break;
            case 7:
                SetByte(Convert.ToByte(((TimeValue)prim).GetValue()));
                break;
            // Any kind code not listed here is rejected with ArgumentOutOfRangeException.
            default:
                throw new ArgumentOutOfRangeException();
        }
        
        // Returns this instance so callers can use the result directly.
        return this;
    }
    #endregion

    #endregion
}
#endregion
