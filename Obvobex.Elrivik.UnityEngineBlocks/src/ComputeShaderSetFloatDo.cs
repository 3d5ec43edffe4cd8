/*
 * Wraps ComputeShader.SetFloat as a visual logic block. In() checks the shader instance, sets the
 * named float from the name and value inputs, copies both inputs to their outputs, and puts the
 * shader itself in result before firing the success trigger. A null or destroyed shader writes an
 * error message and fires Error without calling SetFloat.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ComputeShader.SetFloat()
    /// 
    /// Input parameters:
    ///  - ComputeShader Instance (ComputeShader)
    ///  - name (String)
    ///  - val (Single)
    /// 
    /// Output parameters:
    ///  - name (String)
    ///  - val (Single)
    /// </summary>
    [VisualLogicBlock("SetFloat", "UnityEngine/ComputeShader", ParentName = "ComputeShader Do")]
    [VisualLogicBlockDescription("ComputeShader.SetFloat()\r\n\r\nInput parameters:\r\n - ComputeShader Instance (ComputeShader)\r\n - name (String)\r\n - val (Single)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - val (Single)\r\n")]
    public class ComputeShaderSetFloatDo : LogicBlock
    {
        public Variable ComputeShaderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "name")]
        public Variable nameOut;
        /// <summary>
        /// Cast directly to float in In() with no type check first, so a value the cast cannot
        /// handle throws instead of reaching the Error trigger.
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
            // Unity's overloaded equality makes a destroyed shader equal null here, so it goes to
            // Error as well.
            if(targetClass == null)
            {
                errorMessage.Value = "ComputeShader Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The call comes before the output copies, so if it throws, no output is updated.
            targetClass.SetFloat((string)nameIn.Value, (float)valIn.Value);
            
            nameOut.Value = nameIn.Value;
            valOut.Value = valIn.Value;
            
            // SetFloat returns nothing, so result carries the shader instance that was modified.
            result.Value = targetClass;
            ActivateTrigger();
        }
    }
}
