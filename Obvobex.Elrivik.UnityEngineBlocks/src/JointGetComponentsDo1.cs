/*
 * Wraps the list overload of Joint.GetComponents. In passes the caller's list in through
 * resultsIn, and the lookup fills that list instead of returning an array. The block then echoes
 * the Type and the list value to typeOut and resultsOut. The result field is set to the joint
 * itself. A null or destroyed Joint sets errorMessage and fires Error before any of this.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
	[VisualLogicBlockDescription("Joint.GetComponents()\r\n\r\nInput parameters:\r\n - Joint Instance (Joint)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
	public class JointGetComponentsDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
	    public Variable JointIn;
	    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	        public Variable errorMessage;
	        [Parameter(VariableType.Input, typeof(Type), Name="type")]
	        public Variable typeIn;
	        [Parameter(VariableType.Output, typeof(Type), Name="type")]
	        public Variable typeOut;
	        [Parameter(VariableType.Input, typeof(List<Component>), Name="results")]
	        public Variable resultsIn;
	        [Parameter(VariableType.Output, typeof(List<Component>), Name="results")]
	        public Variable resultsOut;
	            /// <summary>
	            /// Has no Parameter attribute, unlike every other output here. In stores the joint
	            /// itself in it, not the lookup result.
	            /// </summary>
	            public Variable result;
	        
	          public override void OnInitializeDefaultData()
	          {
	              base.RegisterOutputTrigger("Exit");
	              base.RegisterOutputTrigger("Error");
	          }
	          
	          [EntryTrigger]
	          public void In()
	          {
	              Joint joint = JointIn.Value as Joint;
	          // Unity's overloaded == also treats a destroyed Joint as null.
	          if (joint == null)
		      {
	          errorMessage.Value = "Joint Instance is NULL";
	          base.ActivateTrigger("Error");
	          return;
	      }
	              
	              // This overload writes its matches into the list it is given and returns
	              // nothing. The list read from resultsIn is therefore the only place the
	              // components end up.
	              joint.GetComponents((Type)typeIn.Value, (List<Component>)resultsIn.Value);
	                        typeOut.Value = typeIn.Value;
	              // Forwards the list value the lookup just filled, so downstream blocks see the
	              // components found.
	              resultsOut.Value = resultsIn.Value;
	            	              result.Value = joint;
	              
	              base.ActivateTrigger();
	          }
	}
}
