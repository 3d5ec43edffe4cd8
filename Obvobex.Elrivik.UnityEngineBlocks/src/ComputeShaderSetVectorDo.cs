/*
 * Wraps ComputeShader.SetVector as a visual logic block. In() checks the shader instance, sets the
 * named Vector4 from the name and value inputs, copies both inputs to their outputs, and puts the
 * shader in result before firing the success trigger. A null or destroyed shader writes an error
 * message and fires Error, and SetVector is not called.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ComputeShader.SetVector()
    /// 
    /// Input parameters:
    ///  - ComputeShader Instance (ComputeShader)
    ///  - name (String)
    ///  - val (Vector4)
    /// 
    /// Output parameters:
    ///  - name (String)
    ///  - val (Vector4)
    /// </summary>
    [VisualLogicBlockDescription("ComputeShader.SetVector()\r\n\r\nInput parameters:\r\n - ComputeShader Instance (ComputeShader)\r\n - name (String)\r\n - val (Vector4)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - val (Vector4)\r\n")]
    [VisualLogicBlock("SetVector", "UnityEngine/ComputeShader", ParentName = "ComputeShader Do")]
    public class ComputeShaderSetVectorDo : LogicBlock
    {
        public Variable ComputeShaderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "name")]
        public Variable nameOut;
        /// <summary>
        /// Cast directly to Vector4 in In() with no type check first. A stored Vector3 or other
        /// type fails the cast and throws, rather than being widened or sent to Error.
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
            // Unity's equality makes a destroyed shader equal null, so it takes this branch too.
            if(targetClass == null)
            {
                errorMessage.Value = "ComputeShader Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The output copies come after the call, so if it throws, no output changes.
            targetClass.SetVector((string)nameIn.Value, (Vector4)valIn.Value);
            
            nameOut.Value = nameIn.Value;
            valOut.Value = valIn.Value;
            
            // SetVector returns nothing, so result carries the modified shader instance.
            result.Value = targetClass;
            ActivateTrigger();
        }
    }
}
