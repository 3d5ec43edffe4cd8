/*
 * Assigns the Source string that AndroidJavaException inherits from System.Exception. In changes
 * the incoming instance, passes that same instance to AndroidJavaExceptionOut so further blocks
 * can chain on it, and takes the success path. A null or wrongly typed input leaves everything
 * unchanged, writes a fixed message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Source", "UnityEngine/AndroidJavaException", ParentName = "[Inherited] AndroidJavaException Set")]
    [VisualLogicBlockDescription("Sets Source (String) property of AndroidJavaException")]
    public class AndroidJavaExceptionSourceSet : LogicBlock
    {
        public Variable AndroidJavaExceptionIn;
        /// <summary>
        /// Cast to string when used: a null value stays null, and any non-string value throws
        /// InvalidCastException.
        /// </summary>
        public Variable SourceIn;

        public Variable AndroidJavaExceptionOut;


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
            // A null input and an object of another type both become null and select case 0.
            var _AndroidJavaException = AndroidJavaExceptionIn.Value as UnityEngine.AndroidJavaException;

            switch (_AndroidJavaException != null ? 1 : 0)
            {
                case (1):
                    {
                        (_AndroidJavaException as System.Exception).Source = (string)SourceIn.Value;
                        // The output is the object that was just changed, not a copy, so every
                        // holder of that exception sees the new Source.
                        AndroidJavaExceptionOut.Value = _AndroidJavaException;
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
