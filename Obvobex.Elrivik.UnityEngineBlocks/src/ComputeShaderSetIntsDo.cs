/*
 * Wraps ComputeShader.SetInts as a visual logic block. In() checks the shader instance, sets the
 * named integer array from the name and values inputs, copies both inputs to their outputs, and
 * puts the shader in result before firing the success trigger. A null or destroyed shader produces
 * the error message and the Error trigger, and SetInts is not called.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ComputeShader.SetInts()
    /// 
    /// Input parameters:
    ///  - ComputeShader Instance (ComputeShader)
    ///  - name (String)
    ///  - values (Int32[])
    /// 
    /// Output parameters:
    ///  - name (String)
    ///  - values (Int32[])
    /// </summary>
    [VisualLogicBlock("SetInts", "UnityEngine/ComputeShader", ParentName = "ComputeShader Do")]
    [VisualLogicBlockDescription("ComputeShader.SetInts()\r\n\r\nInput parameters:\r\n - ComputeShader Instance (ComputeShader)\r\n - name (String)\r\n - values (Int32[])\r\n\r\nOutput parameters:\r\n - name (String)\r\n - values (Int32[])\r\n")]
    public class ComputeShaderSetIntsDo : LogicBlock
    {
        public Variable ComputeShaderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "name")]
        public Variable nameOut;
        /// <summary>
        /// Cast to int[] in In(); null passes the cast as null, and any other type throws instead
        /// of reaching the Error trigger.
        /// </summary>
        public Variable valuesIn;
        public Variable valuesOut;
        public Variable result;
        

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ComputeShader targetClass = ComputeShaderIn.Value as ComputeShader;
            // Unity's overloaded equality makes a destroyed shader equal null, so it takes the
            // Error path as well.
            if(targetClass == null)
            {
                errorMessage.Value = "ComputeShader Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The call precedes the output copies, so if it throws, the outputs keep their earlier
            // values.
            targetClass.SetInts((string)nameIn.Value, (int[])valuesIn.Value);
            
            nameOut.Value = nameIn.Value;
            valuesOut.Value = valuesIn.Value;
            
            // SetInts returns nothing, so result holds the modified shader instance.
            result.Value = targetClass;
            ActivateTrigger();
        }
    }
}
