/*
 * Drives one enemy character. Init supplies the character and its AI settings, then Update counts
 * the cooldown down while shooting is allowed and calls DoAttack, which rolls against the trigger
 * chance and picks a point toward the world origin.
 */
using UnityEngine;
using System.Collections.Generic;
using ZendaRa.StrategyGameKit;

/// <summary>
/// AI controller.
/// </summary>
public class AIController : MonoBehaviour {

	private Character character;

	private AIData aiData;

	private float coolDownTimer = 0;

	private List<Character> targetList;

    bool allowShoot;

	void OnEnable(){
		
	}

	void OnDisable(){
		
	}

	public void Init(Character character, string aiId){
		this.character = character;
		// Dictionary indexing throws KeyNotFoundException for an unknown aiId, so Init needs a
		// configured id.
		aiData = StrategyGameData.Instance.aiConfig.aiDictionary[aiId];
		targetList = CharacterLoader.Instance.PlayerTeamList;
	}

	// Update is called once per frame
	void Update () {

        if (allowShoot)
        {
            if (coolDownTimer > 0)
                coolDownTimer -= Time.deltaTime;
            else
                DoAttack();
        }
	}

	private void DoAttack(){
		float chance = UnityEngine.Random.Range(0f, 1f);
		if (chance < aiData.triggerChance) {
			Vector3 origin = character.transform.position;
			Vector3 center = Vector3.zero;
			float distance = (center - origin).magnitude;
			// Example: at (6,0,8) the distance is 10, so a roll of 5 gives (3,0,4).
			Vector3 attackPos = origin + (center - origin).normalized * UnityEngine.Random.Range (0f, distance);
		}
	}

    /// <summary>
    /// The (object, EventArgs) signature lets this method subscribe to an EventHandler event.
    /// </summary>
    void AllowShoot(object sender, System.EventArgs e)
    {
        allowShoot = true;
    }

    public void SetAllowShoot(bool allow)
    {
        allowShoot = allow;
    }
}
