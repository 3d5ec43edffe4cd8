/*
 * Wraps Unity's Projector.GetComponent(Type) as a visual logic block. In reads the projector and
 * the requested type from its input variables, writes the found component (or null when there is
 * none) to result, copies the type to typeOut, and then fires the parameterless trigger. When the
 * projector input is missing, In sets an error message and fires "Error" instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponent", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [ VisualLogicBlockDescription ( "Projector.GetComponent()\r\n\r\nInput parameters:\r\n - Projector Instance (Projector)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[System.Obsolete]
	
	public class ProjectorGetComponentDo : LogicBlock
    {
		public Variable ProjectorIn;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter (VariableType.In, typeof(System.Type), Name = "type" )]
		public Variable typeIn;
		[Parameter (VariableType.Out, typeof(System.Type), Name = "type" )]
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
					 
					 // The local is typed as Projector, so Unity's overloaded comparison also
					 // treats a destroyed projector as null. A null input, or a value of another
					 // type that fails the as-cast, also ends up on this branch.
					 bool b = (Projector1 != null);
					 
					 if (!b)
					 {
					 // Only errorMessage is written on failure; result and typeOut keep whatever
					 // values they held before.
					 errorMessage.Value = "Projector Instance is NULL" ;
					 ActivateTrigger("Error");
					 
					 }
					 else
					 {
					 // A null type input passes this cast, but a value that is not a Type throws
					 // InvalidCastException before any output is set.
					 result.Value = (Projector1.GetComponent((System.Type)typeIn.Value)) ;
					 typeOut.Value = typeIn.Value;
					 ActivateTrigger();
					 
					 }
					 } } }
