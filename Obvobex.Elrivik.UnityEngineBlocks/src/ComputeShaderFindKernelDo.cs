/*
 * Wraps ComputeShader.FindKernel as a visual logic block. In() reads the shader instance and a
 * kernel name from its input variables, writes the returned kernel index to result, copies the
 * name to its output, then fires the success trigger. A null or destroyed shader instead writes an
 * error message and fires Error, leaving result and the name output untouched.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ComputeShader.FindKernel()
    /// 
    /// Input parameters:
    ///  - ComputeShader Instance (ComputeShader)
    ///  - name (String)
    /// 
    /// Output parameters:
    ///  - name (String)
    ///  - result (Int32)
    /// </summary>
    [VisualLogicBlockDescription("ComputeShader.FindKernel()\r\n\r\nInput parameters:\r\n - ComputeShader Instance (ComputeShader)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("FindKernel", "UnityEngine/ComputeShader", ParentName = "ComputeShader Do")]
    public class ComputeShaderFindKernelDo : LogicBlock
    {
        /// <summary>
        /// Read with an as-cast in In(), so a value of the wrong type is handled the same way as
        /// null rather than throwing.
        /// </summary>
        public Variable ComputeShaderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "name")]
        public Variable nameOut;
        [Parameter(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;
        

        public override void OnInitializeDefaultData()
        {
            // Registers the two exits In() chooses between: Error for a missing shader and the
            // success path.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ComputeShader targetClass = ComputeShaderIn.Value as ComputeShader;
            // Unity's overloaded equality makes a destroyed shader compare equal to null, so a
            // destroyed instance also takes the Error path.
            if(targetClass == null)
            {
                errorMessage.Value = "ComputeShader Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Outputs are written only after FindKernel returns, so if the call throws, result and
            // the name output keep their earlier values.
            result.Value = targetClass.FindKernel((string)nameIn.Value);
            
            nameOut.Value = nameIn.Value;
            
            ActivateTrigger();
        }
    }
}
