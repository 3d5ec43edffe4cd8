/*
 * Wraps ComputeShader.SetInt as a visual logic block. In() checks the shader instance, sets the
 * named integer from the name and value inputs, copies both inputs to their outputs, and puts the
 * shader in result before firing the success trigger. A null or destroyed shader writes an error
 * message and fires Error, and SetInt is not called.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ComputeShader.SetInt()
    /// 
    /// Input parameters:
    ///  - ComputeShader Instance (ComputeShader)
    ///  - name (String)
    ///  - val (Int32)
    /// 
    /// Output parameters:
    ///  - name (String)
    ///  - val (Int32)
    /// </summary>
    [VisualLogicBlock("SetInt", "UnityEngine/ComputeShader", ParentName = "ComputeShader Do")]
    [VisualLogicBlockDescription("ComputeShader.SetInt()\r\n\r\nInput parameters:\r\n - ComputeShader Instance (ComputeShader)\r\n - name (String)\r\n - val (Int32)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - val (Int32)\r\n")]
    public class ComputeShaderSetIntDo : LogicBlock
    {
        public Variable ComputeShaderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "name")]
        public Variable nameOut;
        /// <summary>
        /// Cast directly to int in In() with no type check first, so a value the cast cannot handle
        /// throws rather than going to Error.
        /// </summary>
        public Variable valIn;
        public Variable valOut;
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
            // Under Unity's equality a destroyed shader equals null, so it also goes to Error.
            if(targetClass == null)
            {
                errorMessage.Value = "ComputeShader Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Outputs are copied only after SetInt returns, so a throwing call changes no output.
            targetClass.SetInt((string)nameIn.Value, (int)valIn.Value);
            
            nameOut.Value = nameIn.Value;
            valOut.Value = valIn.Value;
            
            // SetInt returns nothing, so result carries the shader that was modified.
            result.Value = targetClass;
            ActivateTrigger();
        }
    }
}
