/*
 * Wraps ComputeShader.SetTexture as a visual logic block. In() checks the shader instance, binds
 * the texture input to the named slot of the kernel selected by kernelIndex, copies all three
 * inputs to their outputs, and puts the shader in result before firing the success trigger. The
 * kernel index is an Int32, the same type that ComputeShaderFindKernelDo writes to its result, so
 * that block's output can feed this input. A null or destroyed shader writes an error message and
 * fires Error without binding anything.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ComputeShader.SetTexture()
    /// 
    /// Input parameters:
    ///  - ComputeShader Instance (ComputeShader)
    ///  - kernelIndex (Int32)
    ///  - name (String)
    ///  - texture (Texture)
    /// 
    /// Output parameters:
    ///  - kernelIndex (Int32)
    ///  - name (String)
    ///  - texture (Texture)
    /// </summary>
    [VisualLogicBlock("SetTexture", "UnityEngine/ComputeShader", ParentName = "ComputeShader Do")]
    [VisualLogicBlockDescription("ComputeShader.SetTexture()\r\n\r\nInput parameters:\r\n - ComputeShader Instance (ComputeShader)\r\n - kernelIndex (Int32)\r\n - name (String)\r\n - texture (Texture)\r\n\r\nOutput parameters:\r\n - kernelIndex (Int32)\r\n - name (String)\r\n - texture (Texture)\r\n")]
    public class ComputeShaderSetTextureDo : LogicBlock
    {
        public Variable ComputeShaderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Cast directly to int in In() with no type check first, so a value of another type throws
        /// instead of reaching the Error trigger.
        /// </summary>
        public Variable kernelIndexIn;
        public Variable kernelIndexOut;
        [Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "name")]
        public Variable nameOut;
        /// <summary>
        /// Cast with (Texture); a null texture passes the cast as null, and a value of another type
        /// throws.
        /// </summary>
        public Variable textureIn;
        public Variable textureOut;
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
            // A destroyed shader compares equal to null under Unity's equality, so it also goes to
            // Error.
            if(targetClass == null)
            {
                errorMessage.Value = "ComputeShader Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // All three casts and the call run before any output is copied, so a throw leaves
            // every output unchanged.
            targetClass.SetTexture((int)kernelIndexIn.Value, (string)nameIn.Value, (Texture)textureIn.Value);
            
            kernelIndexOut.Value = kernelIndexIn.Value;
            nameOut.Value = nameIn.Value;
            textureOut.Value = textureIn.Value;
            
            // SetTexture returns nothing, so result holds the shader instance that was bound.
            result.Value = targetClass;
            ActivateTrigger();
        }
    }
}
