/*
 * Outputs the StackTrace string that AndroidJavaException inherits from System.Exception. In
 * writes stacktraceOut and takes the success path when the input casts to AndroidJavaException.
 * When the input is null or of another type, it writes a fixed message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("StackTrace", "UnityEngine/AndroidJavaException", ParentName = "[Inherited] AndroidJavaException Get")]
    [VisualLogicBlockDescription("Return StackTrace (String) property of AndroidJavaException")]
    public class AndroidJavaExceptionStackTraceGet : LogicBlock
    {
        public Variable AndroidJavaExceptionIn;
        public Variable stacktraceOut;


        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast maps a null input and a value of any other type to null, which selects
            // case 0.
            var _AndroidJavaException = AndroidJavaExceptionIn.Value as UnityEngine.AndroidJavaException;

            switch (_AndroidJavaException != null ? 1 : 0)
            {
                case (1):
                    {
                        // StackTrace is null for an exception object that was created but never
                        // thrown, so success can still output null.
                        stacktraceOut.Value = (_AndroidJavaException as System.Exception).StackTrace;
                        ActivateTrigger();
                    }
                    break;
                case (0):
                    {
                        errorMessage.Value = "AndroidJavaException is NULL";
                        ActivateTrigger("Error");
                    }
                    break;
            }
        }
    }
}
