/*
 * Does the same job as the Type-based GetComponent block, but looks the component up by its type
 * name using Projector.GetComponent(string). That overload returns null when the GameObject has no
 * component of that name. The name string is copied unchanged to typeOut. A missing projector sets
 * an error message and routes to the "Error" trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponent", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [ VisualLogicBlockDescription ( "Projector.GetComponent()\r\n\r\nInput parameters:\r\n - Projector Instance (Projector)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	[System.Obsolete]
	
	public class ProjectorGetComponentDo1 : LogicBlock
    {
		public Variable ProjectorIn;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter (VariableType.In, typeof(string), Name = "type" )]
		public Variable typeIn;
		[Parameter (VariableType.Out, typeof(string), Name = "type" )]
		public Variable typeOut;
		[Parameter (VariableType.Out, typeof(Component), Name = "result" )]
		public Variable result;
		 
		
		/// <summary>
        /// Called when a logic block instance is being initialized and need to register triggers.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
		[EntryTrigger()]
		public void In()
		{
					 var
					 Projector1 = 
					 ProjectorIn.Value as Projector; 
					 
					 // Unity's overloaded != on the typed local treats a destroyed projector as
					 // null. Such a projector therefore takes the Error route, as do null inputs
					 // and inputs that are not Projectors.
					 bool b = (Projector1 != null);
					 
					 if (!b)
					 {
					 // Failure writes only this message; result and typeOut are left untouched.
					 errorMessage.Value = "Projector Instance is NULL" ;
					 ActivateTrigger("Error");
					 
					 }
					 else
					 {
					 // The string cast lets null through, while a non-string input throws
					 // InvalidCastException here.
					 result.Value = (Projector1.GetComponent((string)typeIn.Value)) ;
					 typeOut.Value = typeIn.Value;
					 ActivateTrigger();
					 
					 }
					 } } }
