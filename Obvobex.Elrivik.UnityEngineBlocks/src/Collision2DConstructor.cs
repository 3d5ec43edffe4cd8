/*
 * Builds a new Collision2D with its parameterless constructor, stores it in result and fires the
 * no-argument trigger. The try covers both steps, so an exception from either is caught. The catch
 * then writes a fixed message to errorMessage and fires Error.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Collision2D Constructor
	/// 
	/// Output parameters:
	///  - result (Instance of Collision2D)
	///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlock("Instance", "UnityEngine/Collision2D", ParentName="Collision2D Create")]
    [VisualLogicBlockDescription("Collision2D Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of Collision2D)\r\n - errorMessage (String)\r\n")]
    public class Collision2DConstructor: LogicBlock
    {
        //parameters
        public Variable result;
        /// <summary>
        /// Written only in the catch block, so a successful run leaves its earlier value in place.
        /// </summary>
        [Parameter(VariableType.Output, typeof (String), Name = "Error Message")]
        public Variable errorMessage;

        #region INITIALIZE
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        #endregion
        [EntryTrigger]
        public void In()
        {
            try
            {
                
				//function body
				result.Value = new UnityEngine.Collision2D();
				

                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
