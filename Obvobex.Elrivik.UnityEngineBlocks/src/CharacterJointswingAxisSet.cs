/*
 * Sets the swingAxis of the CharacterJoint in CharacterJointIn to the Vector3 in swingAxisIn, then
 * passes the joint on through CharacterJointOut. When the joint input is null, destroyed or of
 * another type, In sets errorMessage and fires Error without writing anything else.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("swingAxis", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
    [VisualLogicBlockDescription("Sets swingAxis (Vector3) property of CharacterJoint")]
    public class CharacterJointswingAxisSet : LogicBlock
    {
        //parameters
        public Variable CharacterJointIn;
		/// <summary>
		/// Must hold a boxed Vector3. Null or any other type, including one with the same
		/// components, makes the cast in In throw, and no trigger fires.
		/// </summary>
		public Variable swingAxisIn;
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
				characterjoint.swingAxis = (UnityEngine.Vector3)swingAxisIn.Value;
				// Written only after the new axis has been assigned to the joint.
				CharacterJointOut.Value = characterjoint;
				

				ActivateTrigger();
            }
        }
    }
}
