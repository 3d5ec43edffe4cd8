/*
 * Calls GetBaseException on an AndroidJavaException and outputs the exception it returns. A
 * missing or wrongly typed input writes a message and fires Error; otherwise result is set before
 * the success trigger, so later blocks can read it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetBaseException", "UnityEngine/AndroidJavaException", ParentName = "[Inherited] AndroidJavaException Do")]
    [VisualLogicBlockDescription(@"AndroidJavaException.GetBaseException()

Input parameters:
 - AndroidJavaException Instance (AndroidJavaException)

Output parameters:
 - result (Exception)
")]
    public class AndroidJavaExceptionGetBaseExceptionDo : LogicBlock
    {
        public Variable AndroidJavaExceptionIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A null input and a non-AndroidJavaException value both become null here and take the
            // early return.
            var _AndroidJavaException = AndroidJavaExceptionIn.Value as UnityEngine.AndroidJavaException;

            if (_AndroidJavaException == null)
            {
                errorMessage.Value = "AndroidJavaException Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // GetBaseException follows the InnerException chain to its end: if A wraps B and B
            // wraps C, result is C; with no inner exception it is A itself.
            result.Value = (_AndroidJavaException as System.Exception).GetBaseException();
            ActivateTrigger();
        }

    }
}
