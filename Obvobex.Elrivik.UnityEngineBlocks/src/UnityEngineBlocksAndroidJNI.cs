/*
 * Wraps AndroidJNI array-element calls as visual logic blocks: one reads an object element, the
 * others write a boolean, byte, char, short, int, long, float, double or object element. Each In
 * unboxes its inputs and makes the JNI call. It then copies every input to its output slot, so
 * later blocks can reuse the same array handle, index and value. Last it fires the plain trigger,
 * then the custom triggers. No block catches exceptions, so a failed cast or call leaves the
 * outputs unwritten and fires no trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription
    (
@"AndroidJNI.GetObjectArrayElement()

Input parameters:
 - array (IntPtr)
 - index (Int32)

Output parameters:
 - array (IntPtr)
 - index (Int32)
 - result (IntPtr)
"
)]
    [VisualLogicBlock("GetObjectArrayElement", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNIGetObjectArrayElementDo : LogicBlock
    {
        public Variable arrayIn;
        public Variable arrayOut;
        /// <summary>
        /// Gets an explicit Int32 type and the display name index; the in and out slots share that
        /// name and differ only by direction.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Int32), Name = "index")]
        public Variable indexIn;
        [Parameter(VariableType.Output, typeof(Int32), Name = "index")]
        public Variable indexOut;
        /// <summary>
        /// Receives the handle AndroidJNI returns for the element at index, stored as returned,
        /// with no check for a null handle.
        /// </summary>
        [Parameter(VariableType.Output, typeof(IntPtr), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Only Exit is registered: there is no Error trigger, so failures surface as
            // exceptions rather than as a routed branch.
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The call runs before any output is written, so a bad cast, for example a boxed long
            // 3L as the index, throws here and leaves arrayOut, indexOut and result with their old
            // values; arrayIn must hold a boxed IntPtr.
            result.Value = AndroidJNI.GetObjectArrayElement((IntPtr)arrayIn.Value, (Int32)indexIn.Value);
            arrayOut.Value = arrayIn.Value;
            indexOut.Value = indexIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true marks this block as one that uses custom triggers, matching the
        /// ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Writes one element of a Java boolean array through its JNI handle; the value slot is a Byte,
    /// not a bool.
    /// </summary>
    [VisualLogicBlock("SetBooleanArrayElement", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    [VisualLogicBlockDescription
    (
@"AndroidJNI.SetBooleanArrayElement()

Input parameters:
 - array (IntPtr)
 - index (Int32)
 - val (Byte)

Output parameters:
 - array (IntPtr)
 - index (Int32)
 - val (Byte)
"
)]
    public class AndroidJNISetBooleanArrayElementDo : LogicBlock
    {
        /// <summary>
        /// Holds the JNI handle of the target Java array; it is cast to IntPtr for the call and
        /// passed on unchanged to arrayOut.
        /// </summary>
        public Variable arrayIn;
        public Variable arrayOut;
        [Parameter(VariableType.Input, typeof(Int32), Name = "index")]
        public Variable indexIn;
        [Parameter(VariableType.Output, typeof(Int32), Name = "index")]
        public Variable indexOut;
        public Variable valIn;
        public Variable valOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Unboxing needs the exact boxed types: valIn must hold a Byte such as (byte)1, and a
            // boxed bool true or int 1 throws InvalidCastException before the array is touched.
            AndroidJNI.SetBooleanArrayElement((IntPtr)arrayIn.Value, (Int32)indexIn.Value, (Byte)valIn.Value);
            // Outputs are copied only after the call returns, so they show what was written;
            // valOut keeps the boxed Byte as given.
            arrayOut.Value = arrayIn.Value;
            indexOut.Value = indexIn.Value;
            valOut.Value = valIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    [VisualLogicBlock("SetByteArrayElement", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    [VisualLogicBlockDescription
    (
@"AndroidJNI.SetByteArrayElement()

Input parameters:
 - array (IntPtr)
 - index (Int32)
 - val (SByte)

Output parameters:
 - array (IntPtr)
 - index (Int32)
 - val (SByte)
"
)]
    public class AndroidJNISetByteArrayElementDo : LogicBlock
    {
        public Variable arrayIn;
        public Variable arrayOut;
        [Parameter(VariableType.Input, typeof(Int32), Name = "index")]
        public Variable indexIn;
        [Parameter(VariableType.Output, typeof(Int32), Name = "index")]
        public Variable indexOut;
        public Variable valIn;
        public Variable valOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // val is signed: the SByte unbox accepts only a boxed sbyte (-128 to 127), so a boxed
            // byte 200 or int 200 throws rather than wrapping to -56.
            AndroidJNI.SetByteArrayElement((IntPtr)arrayIn.Value, (Int32)indexIn.Value, (SByte)valIn.Value);
            arrayOut.Value = arrayIn.Value;
            indexOut.Value = indexIn.Value;
            valOut.Value = valIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    [VisualLogicBlock("SetCharArrayElement", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    [VisualLogicBlockDescription
    (
@"AndroidJNI.SetCharArrayElement()

Input parameters:
 - array (IntPtr)
 - index (Int32)
 - val (Char)

Output parameters:
 - array (IntPtr)
 - index (Int32)
 - val (Char)
"
)]
    public class AndroidJNISetCharArrayElementDo : LogicBlock
    {
        public Variable arrayIn;
        public Variable arrayOut;
        [Parameter(VariableType.Input, typeof(Int32), Name = "index")]
        public Variable indexIn;
        [Parameter(VariableType.Output, typeof(Int32), Name = "index")]
        public Variable indexOut;
        public Variable valIn;
        public Variable valOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // A boxed int 65 does not become 'A' here; unboxing to Char accepts only a boxed char
            // and throws InvalidCastException otherwise.
            AndroidJNI.SetCharArrayElement((IntPtr)arrayIn.Value, (Int32)indexIn.Value, (Char)valIn.Value);
            arrayOut.Value = arrayIn.Value;
            indexOut.Value = indexIn.Value;
            valOut.Value = valIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    [VisualLogicBlock("SetShortArrayElement", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    [VisualLogicBlockDescription
    (
@"AndroidJNI.SetShortArrayElement()

Input parameters:
 - array (IntPtr)
 - index (Int32)
 - val (Int16)

Output parameters:
 - array (IntPtr)
 - index (Int32)
 - val (Int16)
"
)]
    public class AndroidJNISetShortArrayElementDo : LogicBlock
    {
        public Variable arrayIn;
        public Variable arrayOut;
        [Parameter(VariableType.Input, typeof(Int32), Name = "index")]
        public Variable indexIn;
        [Parameter(VariableType.Output, typeof(Int32), Name = "index")]
        public Variable indexOut;
        public Variable valIn;
        public Variable valOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Integer literals box as int, so passing 5 throws; valIn must hold (short)5, while
            // the index must still be a boxed int.
            AndroidJNI.SetShortArrayElement((IntPtr)arrayIn.Value, (Int32)indexIn.Value, (Int16)valIn.Value);
            // Inputs are echoed after the write, so a chain of set blocks can reuse arrayOut and
            // indexOut without rewiring to the original sources.
            arrayOut.Value = arrayIn.Value;
            indexOut.Value = indexIn.Value;
            valOut.Value = valIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    [VisualLogicBlock("SetIntArrayElement", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    [VisualLogicBlockDescription
    (
@"AndroidJNI.SetIntArrayElement()

Input parameters:
 - array (IntPtr)
 - index (Int32)
 - val (Int32)

Output parameters:
 - array (IntPtr)
 - index (Int32)
 - val (Int32)
"
)]
    public class AndroidJNISetIntArrayElementDo : LogicBlock
    {
        public Variable arrayIn;
        public Variable arrayOut;
        [Parameter(VariableType.Input, typeof(Int32), Name = "index")]
        public Variable indexIn;
        [Parameter(VariableType.Output, typeof(Int32), Name = "index")]
        public Variable indexOut;
        public Variable valIn;
        public Variable valOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Both index and val unbox to Int32, so one boxed int type serves both slots; a boxed
            // long in either throws.
            AndroidJNI.SetIntArrayElement((IntPtr)arrayIn.Value, (Int32)indexIn.Value, (Int32)valIn.Value);
            arrayOut.Value = arrayIn.Value;
            indexOut.Value = indexIn.Value;
            valOut.Value = valIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    [VisualLogicBlock("SetLongArrayElement", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    [VisualLogicBlockDescription
    (
@"AndroidJNI.SetLongArrayElement()

Input parameters:
 - array (IntPtr)
 - index (Int32)
 - val (Int64)

Output parameters:
 - array (IntPtr)
 - index (Int32)
 - val (Int64)
"
)]
    public class AndroidJNISetLongArrayElementDo : LogicBlock
    {
        public Variable arrayIn;
        public Variable arrayOut;
        [Parameter(VariableType.Input, typeof(Int32), Name = "index")]
        public Variable indexIn;
        [Parameter(VariableType.Output, typeof(Int32), Name = "index")]
        public Variable indexOut;
        /// <summary>
        /// The Int64 value slot has no Parameter attribute, unlike the index slots beside it.
        /// </summary>
        public Variable valIn;
        public Variable valOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // valIn must be a boxed long: 7L works, while a boxed int 7 throws
            // InvalidCastException even though the value fits.
            AndroidJNI.SetLongArrayElement((IntPtr)arrayIn.Value, (Int32)indexIn.Value, (Int64)valIn.Value);
            arrayOut.Value = arrayIn.Value;
            indexOut.Value = indexIn.Value;
            valOut.Value = valIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    [VisualLogicBlock("SetFloatArrayElement", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    [VisualLogicBlockDescription
    (
@"AndroidJNI.SetFloatArrayElement()

Input parameters:
 - array (IntPtr)
 - index (Int32)
 - val (Single)

Output parameters:
 - array (IntPtr)
 - index (Int32)
 - val (Single)
"
)]
    public class AndroidJNISetFloatArrayElementDo : LogicBlock
    {
        public Variable arrayIn;
        public Variable arrayOut;
        [Parameter(VariableType.Input, typeof(Int32), Name = "index")]
        public Variable indexIn;
        [Parameter(VariableType.Output, typeof(Int32), Name = "index")]
        public Variable indexOut;
        public Variable valIn;
        public Variable valOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Unboxing to Single rejects a boxed double, so 1.5 throws and 1.5f is required.
            AndroidJNI.SetFloatArrayElement((IntPtr)arrayIn.Value, (Int32)indexIn.Value, (Single)valIn.Value);
            arrayOut.Value = arrayIn.Value;
            indexOut.Value = indexIn.Value;
            valOut.Value = valIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    [VisualLogicBlock("SetDoubleArrayElement", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    [VisualLogicBlockDescription
    (
@"AndroidJNI.SetDoubleArrayElement()

Input parameters:
 - array (IntPtr)
 - index (Int32)
 - val (Double)

Output parameters:
 - array (IntPtr)
 - index (Int32)
 - val (Double)
"
)]
    public class AndroidJNISetDoubleArrayElementDo : LogicBlock
    {
        public Variable arrayIn;
        public Variable arrayOut;
        [Parameter(VariableType.Input, typeof(Int32), Name = "index")]
        public Variable indexIn;
        [Parameter(VariableType.Output, typeof(Int32), Name = "index")]
        public Variable indexOut;
        public Variable valIn;
        public Variable valOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The reverse of the float block: a boxed double is required, and a boxed float 1.5f
            // throws.
            AndroidJNI.SetDoubleArrayElement((IntPtr)arrayIn.Value, (Int32)indexIn.Value, (Double)valIn.Value);
            arrayOut.Value = arrayIn.Value;
            indexOut.Value = indexIn.Value;
            valOut.Value = valIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    [VisualLogicBlock("SetObjectArrayElement", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    [VisualLogicBlockDescription
    (
@"AndroidJNI.SetObjectArrayElement()

Input parameters:
 - array (IntPtr)
 - index (Int32)
 - obj (IntPtr)

Output parameters:
 - array (IntPtr)
 - index (Int32)
 - obj (IntPtr)
"
)]
    public class AndroidJNISetObjectArrayElementDo : LogicBlock
    {
        public Variable arrayIn;
        public Variable arrayOut;
        [Parameter(VariableType.Input, typeof(Int32), Name = "index")]
        public Variable indexIn;
        [Parameter(VariableType.Output, typeof(Int32), Name = "index")]
        public Variable indexOut;
        /// <summary>
        /// Holds the JNI handle of the object to store; like arrayIn it must be a boxed IntPtr.
        /// </summary>
        public Variable objIn;
        public Variable objOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Three casts run before the call; if any fails, nothing is stored and none of
            // arrayOut, indexOut or objOut is written.
            AndroidJNI.SetObjectArrayElement((IntPtr)arrayIn.Value, (Int32)indexIn.Value, (IntPtr)objIn.Value);
            arrayOut.Value = arrayIn.Value;
            indexOut.Value = indexIn.Value;
            // objOut echoes the handle that was passed in, not a value read back from the array.
            objOut.Value = objIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Like every block in this file, it opts into custom triggers, so the
        /// ActivateCustomTriggers call in In runs after the plain trigger.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
