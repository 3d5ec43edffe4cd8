/*
 * Assigns the Rigidbody in connectedBodyIn to the connectedBody of the CharacterJoint in
 * CharacterJointIn. It then hands the same joint on through CharacterJointOut so later blocks can
 * keep working on it. A missing, destroyed or non-joint input sets errorMessage and fires Error,
 * and nothing on the joint changes.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("connectedBody", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
    [VisualLogicBlockDescription("Sets connectedBody (Rigidbody) property of CharacterJoint")]
    public class CharacterJointconnectedBodySet : LogicBlock
    {
        //parameters
        public Variable CharacterJointIn;
		/// <summary>
		/// Must hold a Rigidbody or null. Null clears the link, while any other type makes the cast
		/// in In throw before either trigger fires.
		/// </summary>
		public Variable connectedBodyIn;
		public Variable CharacterJointOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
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
            bool condition, obtained = true;
            
            UnityEngine.CharacterJoint characterjoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            
            condition = characterjoint != null ? true : false;

            if ( condition == false)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (condition == obtained)
            {
                
				//function body
				characterjoint.connectedBody = (UnityEngine.Rigidbody)connectedBodyIn.Value;
				// Written only after the assignment succeeds, so blocks downstream see the joint
				// already changed. On the Error path this output keeps its old value.
				CharacterJointOut.Value = characterjoint;
				

				ActivateTrigger();
            }
        }
    }
}
