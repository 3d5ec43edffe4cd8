/*
 * Wraps Unity's Matrix4x4.MultiplyVector as a visual logic block. On its entry trigger it unboxes
 * the matrix and vector inputs, writes the transformed vector to result, copies the input vector
 * to vOut, then fires its triggers. MultiplyVector applies only the rotation and scale part of the
 * matrix and ignores translation.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using UnityEngine;

    using Obvobex.Elrivik.Runtime;

    
    [VisualLogicBlock("MultiplyVector", "Math/Matrix4x4", ParentName = "Matrix4x4 Do")]
    [VisualLogicBlockDescription("Matrix4x4.MultiplyVector()\r\n\r\nInput parameters:\r\n - Matrix4x4 Instance (Matrix4x4)\r\n - v (Vector3)\r\n\r\nOutput parameters:\r\n - v (Vector3)\r\n - result (Vector3)\r\n")]
    public class Matrix4x4MultiplyVectorDo: LogicBlock
    {
        /// <summary>
        /// Variable instance (Matrix4x4) to operate on
        /// </summary>
        public Variable Matrix4x4In;
        
        public Variable vIn;
        
        public Variable vOut;
        
        [Parameter(VariableType.Out, typeof(Vector3), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
           base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Unboxing needs a stored Matrix4x4: a null Value throws NullReferenceException, and a
            // value of any other type throws InvalidCastException.
            Matrix4x4 temp_Matrix4x4 = (Matrix4x4)this.Matrix4x4In.Value;
            this.result.Value = temp_Matrix4x4.MultiplyVector((Vector3)this.vIn.Value);
            this.vOut.Value = this.vIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }


}
