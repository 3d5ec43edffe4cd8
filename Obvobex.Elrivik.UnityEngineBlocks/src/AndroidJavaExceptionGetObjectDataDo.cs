/*
 * Serializes an AndroidJavaException into a caller-supplied SerializationInfo through the
 * GetObjectData it inherits from System.Exception. In checks the instance first, then passes
 * infoIn and contextIn to the call and copies both to their outputs. It also puts the instance
 * into result before the success trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetObjectData", "UnityEngine/AndroidJavaException", ParentName = "[Inherited] AndroidJavaException Do")]
    [VisualLogicBlockDescription(@"AndroidJavaException.GetObjectData()

Input parameters:
 - AndroidJavaException Instance (AndroidJavaException)
 - info (SerializationInfo)
 - context (StreamingContext)

Output parameters:
 - info (SerializationInfo)
 - context (StreamingContext)
")]
    public class AndroidJavaExceptionGetObjectDataDo : LogicBlock
    {
        public Variable AndroidJavaExceptionIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Must hold a SerializationInfo; the cast in In throws InvalidCastException for any other
        /// type.
        /// </summary>
        public Variable infoIn;
        public Variable infoOut;

        /// <summary>
        /// Must hold a boxed StreamingContext; unboxing null throws NullReferenceException and
        /// unboxing another type throws InvalidCastException.
        /// </summary>
        public Variable contextIn;
        public Variable contextOut;

        /// <summary>
        /// Receives the exception instance itself, not a value produced by the call.
        /// </summary>
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var _AndroidJavaException = AndroidJavaExceptionIn.Value as UnityEngine.AndroidJavaException;

            // Runs before either cast, so a missing instance reports Error without reading infoIn
            // or contextIn.
            if (_AndroidJavaException == null)
            {
                errorMessage.Value = "AndroidJavaException Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            (_AndroidJavaException as System.Exception).GetObjectData((System.Runtime.Serialization.SerializationInfo)infoIn.Value, (System.Runtime.Serialization.StreamingContext)contextIn.Value);
            // GetObjectData fills the SerializationInfo in place, so infoOut gets the same object
            // that came in, which now holds the exception's data.
            infoOut.Value = infoIn.Value;
            contextOut.Value = contextIn.Value;
            result.Value = _AndroidJavaException;
            ActivateTrigger();
        }

    }
}
