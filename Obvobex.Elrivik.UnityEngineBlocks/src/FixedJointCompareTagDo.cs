/*
 * Wraps FixedJoint.CompareTag as a visual logic block. In reads the joint and tag from input
 * variables, stores the boolean answer in result, and echoes the tag to tagOut. It then picks an
 * output trigger from that answer. OnInitializeDefaultData registers the TRUE and FALSE triggers
 * that In chooses between.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //---------------------------------------------------------------------
	
	[VisualLogicBlockDescription(@"FixedJoint.CompareTag()

Input parameters:
 - FixedJoint Instance (FixedJoint)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [VisualLogicBlock("CompareTag", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
	[Obsolete]
    public class FixedJointCompareTagDo : LogicBlock
    {
        public Variable FixedJointIn;

        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.InputVariable, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "tag")]
        public Variable tagOut;

        [Parameter(VariableType.OutputVariable, typeof(bool), Name = "result")]
        public Variable result;

        //-----------------

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        //-----------------

        [EntryTrigger]
        public void In()
        {
			 // A direct cast: a value of another type throws InvalidCastException, and a null
			 // value passes the cast so the call below throws instead.
			 FixedJoint instance = (FixedJoint) FixedJointIn.Value;
			 
         result.Value = instance.CompareTag((string)tagIn.Value);
			 // The input tag is copied out unchanged so chained blocks can reuse it.
			 tagOut.Value = tagIn.Value;
			 
			 
			 if ((bool)result.Value == true)
			 {
			 	ActivateTrigger();
			 }
			 else
			 {
			 	ActivateTrigger("FALSE");
			 }
        }
    }
    //---------------------------------------------------------------------
}
