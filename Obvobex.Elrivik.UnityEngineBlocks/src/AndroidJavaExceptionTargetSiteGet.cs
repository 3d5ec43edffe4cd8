/*
 * Outputs the TargetSite method that AndroidJavaException inherits from System.Exception, typed as
 * MethodBase. In writes targetsiteOut and takes the success path when the input casts to
 * AndroidJavaException. A null or wrongly typed input writes a fixed message and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("TargetSite", "UnityEngine/AndroidJavaException", ParentName = "[Inherited] AndroidJavaException Get")]
    [VisualLogicBlockDescription("Return TargetSite (MethodBase) property of AndroidJavaException")]
    public class AndroidJavaExceptionTargetSiteGet : LogicBlock
    {
        public Variable AndroidJavaExceptionIn;
        public Variable targetsiteOut;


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
            // A null input and a value of another type both become null here and take the Error
            // branch.
            var _AndroidJavaException = AndroidJavaExceptionIn.Value as UnityEngine.AndroidJavaException;

            switch (_AndroidJavaException != null ? 1 : 0)
            {
                case (1):
                    {
                        // TargetSite is null when the throwing method cannot be found, as for an
                        // exception that was never thrown, so success can still output null.
                        targetsiteOut.Value = (_AndroidJavaException as System.Exception).TargetSite;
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
