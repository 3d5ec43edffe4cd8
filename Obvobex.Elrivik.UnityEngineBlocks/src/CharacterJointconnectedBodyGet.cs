/*
 * Reads connectedBody from the CharacterJoint in CharacterJointIn and writes it to
 * connectedbodyOut. If the input is missing, destroyed or not a CharacterJoint, In sets
 * errorMessage and fires Error instead. Each call to In therefore takes exactly one of the two
 * paths.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("connectedBody", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
    [VisualLogicBlockDescription("Return connectedBody (Rigidbody) property of CharacterJoint")]
    public class CharacterJointconnectedBodyGet : LogicBlock
    {
        //parameters
        public Variable CharacterJointIn;
		/// <summary>
		/// Gets null when the joint has no connected body, and that still counts as the success
		/// path.
		/// </summary>
		public Variable connectedbodyOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        #region INITIALIZE
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            // This name must match the string passed to ActivateTrigger in the null branch of In.
            RegisterOutputTrigger("Error");
        }
        #endregion
        
        [EntryTrigger]
        public void In()
        {
            bool condition, obtained = true;
            
            UnityEngine.CharacterJoint characterjoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            
            // The `as` cast above yields null for a wrong type, and Unity's overloaded != also
            // treats a destroyed joint as null, so all three cases end in Error.
            condition = characterjoint != null ? true : false;

            if ( condition == false)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (condition == obtained)
            {
                
				//function body
				connectedbodyOut.Value = characterjoint.connectedBody;
				

				ActivateTrigger();
            }
        }
    }
}
