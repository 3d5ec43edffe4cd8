/*
 * Wraps ComputeShader.SetFloats as a visual logic block. In() checks the shader instance, sets the
 * named float array from the name and values inputs, copies both inputs to their outputs, and puts
 * the shader in result before firing the success trigger. A null or destroyed shader produces the
 * error message and the Error trigger, and SetFloats is not called.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ComputeShader.SetFloats()
    /// 
    /// Input parameters:
    ///  - ComputeShader Instance (ComputeShader)
    ///  - name (String)
    ///  - values (Single[])
    /// 
    /// Output parameters:
    ///  - name (String)
    ///  - values (Single[])
    /// </summary>
    [VisualLogicBlock("SetFloats", "UnityEngine/ComputeShader", ParentName = "ComputeShader Do")]
    [VisualLogicBlockDescription("ComputeShader.SetFloats()\r\n\r\nInput parameters:\r\n - ComputeShader Instance (ComputeShader)\r\n - name (String)\r\n - values (Single[])\r\n\r\nOutput parameters:\r\n - name (String)\r\n - values (Single[])\r\n")]
    public class ComputeShaderSetFloatsDo : LogicBlock
    {
        public Variable ComputeShaderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "name")]
        public Variable nameOut;
        /// <summary>
        /// Cast to float[] in In(); a null input passes the cast as null, and a value of another
        /// type throws instead of reaching the Error trigger.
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
            // A destroyed shader compares equal to null under Unity's equality, so it takes this
            // branch too.
            if(targetClass == null)
            {
                errorMessage.Value = "ComputeShader Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The output copies follow the call, so a throwing call leaves every output at its
            // previous value.
            targetClass.SetFloats((string)nameIn.Value, (float[])valuesIn.Value);
            
            nameOut.Value = nameIn.Value;
            valuesOut.Value = valuesIn.Value;
            
            // SetFloats returns nothing, so result holds the modified shader instance.
            result.Value = targetClass;
            ActivateTrigger();
        }
    }
}
