/*
 * Wraps Matrix4x4.SetTRS as a block. On entry it unboxes the matrix input and rebuilds it from the
 * position, rotation and scale inputs. It then copies those three inputs to their outputs and
 * publishes the rebuilt matrix on result before firing its triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using UnityEngine;

    using Obvobex.Elrivik.Runtime;

    
    [VisualLogicBlock("SetTRS", "Math/Matrix4x4", ParentName = "Matrix4x4 Set")]
    [VisualLogicBlockDescription("Matrix4x4.SetTRS()\r\n\r\nInput parameters:\r\n - Matrix4x4 Instance (Matrix4x4)\r\n - pos (Vector3)\r\n - q (Quaternion)\r\n - s (Vector3)\r\n\r\nOutput parameters:\r\n - pos (Vector3)\r\n - q (Quaternion)\r\n - s (Vector3)\r\n")]
    public class Matrix4x4SetTRSDo: LogicBlock
    {
        /// <summary>
        /// Variable instance (Matrix4x4) to operate on
        /// </summary>
        public Variable Matrix4x4In;
        
        public Variable posIn;
        
        public Variable posOut;
        
        public Variable qIn;
        
        public Variable qOut;
        
        public Variable sIn;
        
        public Variable sOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
           base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Unboxing yields a copy of the struct, so SetTRS changes only temp_Matrix4x4 and
            // Matrix4x4In keeps its old value; the new matrix reaches other blocks only through
            // result.
            Matrix4x4 temp_Matrix4x4 = (Matrix4x4)this.Matrix4x4In.Value;
            temp_Matrix4x4.SetTRS((Vector3)this.posIn.Value, (Quaternion)this.qIn.Value, (Vector3)this.sIn.Value);
            this.posOut.Value = this.posIn.Value;
            this.qOut.Value = this.qIn.Value;
            this.sOut.Value = this.sIn.Value;
            // Result is written before the triggers fire, so blocks run from them read the rebuilt
            // matrix.
            this.result.Value = temp_Matrix4x4;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }


}
