/*
 * Drives the runner each frame: FixedUpdate moves a CharacterController forward and handles jumps,
 * Update swaps the character model's scale and running or jumping animation, and OnTriggerEnter
 * reacts to whatever layer the player touches by adding coins, generating level pieces, killing
 * the player through the Game object or granting god mode. Much of the state is static and shared
 * with other scripts (speed, gravity, peso, miniChar, playerController), so values set elsewhere
 * change the movement here.
 */
using UnityEngine;

public class PlayerMoves : MonoBehaviour {

    private CharacterController controller;
	
    /// <summary>
    /// Playback speed for the running clip; Update sets it to 1.0 while miniChar is on and 0.5
    /// otherwise.
    /// </summary>
    public static float animationSpeed = 0.5f;
	public static float speed = 12f;
    /// <summary>
    /// Multiplied into the forward velocity after speed, so the default ground speed is 12 × 1.3 =
    /// 15.6 units per second.
    /// </summary>
    private static float speedbonus = 1.3f;
    private float jumpSpeed = 8.0f;
    public static float gravity = 20.0f;
    /// <summary>
    /// Gravity used while the player is above y = 2.4; FixedUpdate falls back to 20 below that
    /// height.
    /// </summary>
    public static float peso = 20.0f;
    private Vector3 moveDirection = Vector3.zero;

    private static GameObject personagem;

    public static playerController playerController;

    public static bool miniChar = false;

    audioManager audioManager;

    private Game gameManager;

    private levelGenerator levelGenerator;

    private int choosenChar;
    // Use this for initialization
    void Awake () {
        levelGenerator = GameObject.Find("levelGenerator").GetComponent<levelGenerator>();
        audioManager = Game.audioManager;
        gameManager = GameObject.Find("StartGame").GetComponent<Game>();
        personagem = GameObject.FindWithTag("personagem");
        controller = GetComponent<CharacterController>();
        playerController = transform.parent.gameObject.GetComponent<playerController>();
        choosenChar = P31Prefs.getInt("choosenChar");
	}

    /// <summary>
    /// Static fields keep their values between scene loads, so the defaults are restored each time
    /// a player starts.
    /// </summary>
    void Start () {
        miniChar = false;
        peso = 20f;
        speed = 12f;
    }

    /// <summary>
    /// Each layer test is a separate if, not an else chain, so one trigger could match several
    /// blocks only if its layer changed between them.
    /// </summary>
    void OnTriggerEnter (Collider other) {
        if(Game.godMode){
            GetComponent<CapsuleCollider>().enabled = false;
        }
        // Moves the player back to local x = 0 while keeping y and z, then destroys the trigger's
        // parent after asking the generator for a new level piece.
        if (other.gameObject.layer == 11) {
            levelGenerator.GeraLevel();
            transform.localPosition = new Vector3(0,transform.localPosition.y,transform.localPosition.z);
            Destroy(other.gameObject.transform.parent.gameObject);
        }
        if (other.gameObject.layer == 10) {
            // The two checks are complementary, so each touch adds exactly 2 coins with
            // doubleCoins on and 1 with it off.
            if(coinCounter.doubleCoins){
                coinCounter.coins += 2;
            }
            if(!coinCounter.doubleCoins){
                coinCounter.coins += 1;
            }
            audioManager.PlayMoedas();
            // Deactivating the object stops it firing this trigger again.
            other.gameObject.SetActive(false);
        }
        if (other.gameObject.layer == 12) {
            print("Morto na barreira");
            Game.death = 0;
            // When the player is not mini, the obstacle's parent is set upright and the player
            // dies.
            if(miniChar == false){
                other.gameObject.transform.parent.rotation = Quaternion.Euler(0f, 0f, 0f);
                gameManager.Dead();
            }
            // While mini or in god mode, the obstacle's colliders are disabled so it cannot hit
            // again; for a parent named "cancela" the collider is taken from its child of the same
            // name instead.
            if(miniChar == true || Game.godMode){
                other.gameObject.GetComponent<BoxCollider>().enabled = false;
                if(other.transform.parent.gameObject.name != "cancela"){
                    other.gameObject.transform.parent.GetComponent<BoxCollider>().enabled = false;
                }else{
                    other.transform.parent.FindChild("cancela").gameObject.GetComponent<BoxCollider>().enabled = false;
                }
            }
        }
        if (other.gameObject.layer == 13) {
            print("Morto na piscina");
            Game.death = 0;
            gameManager.Dead();
        }
        if (other.gameObject.layer == 14) {
            print("Morto na parede");
            Game.death = 1;
            gameManager.Dead();
            if(Game.godMode){
            other.transform.parent.GetComponent<BoxCollider>().enabled = false;
            }
        }
        if (other.gameObject.layer == 15) {
            print("Morto no cavalete");
            Game.death = 0;
            // Tips the obstacle's parent 80 degrees about x and places it at the player's parent x
            // and z, just above the ground at y 0.01.
            other.gameObject.transform.parent.rotation = Quaternion.Euler(80f,0f,0f);
            other.gameObject.transform.parent.localPosition = new Vector3(gameObject.transform.parent.localPosition.x,0.01f,gameObject.transform.parent.localPosition.z);
            gameManager.Dead();
        }
        if (other.gameObject.layer == 16) {
            print("Morto na barreira movel");
            Game.death = 0;
            gameManager.Dead();
        }
        if (other.gameObject.layer == 20) {
            print("Level Up!");
            // Grants god mode, fills the energy bar's y size to 1.47, and gives character 10 an
            // extra 7 coins; the pickup itself is destroyed.
            Energy.tamanhoEnergia.y = 1.47f;
            Game.godMode = true;
            audioManager.PlayLevelUp();
            if(choosenChar == 10){
                audioManager.PlayMoedas();
                coinCounter.coins += 7;
            }
            Destroy(other.gameObject);
        }
    }
	// Update is called once per frame
	void Update () {

        // Falling below y = -10 marks the player dead without going through gameManager.Dead().
        if (gameObject.transform.localPosition.y < -10f) {
            Game.isDead = true;
        }
        if (miniChar == true) {
            personagem.transform.localScale = new Vector3(9f,9f,9f);
            personagem.transform.localPosition = new Vector3(-0.06f, -0.66f, 0);
            personagem.animation.Play("correndo");
            animationSpeed = 1.0f;
        }
        if (miniChar == false) {
            personagem.transform.localScale = new Vector3(23f,23f,23f);
            personagem.transform.localPosition = new Vector3(-0.23f, 0.35f, 0);
            animationSpeed = 0.5f;
        }


        // Grounded players loop the running clip at animationSpeed; airborne ones play the jumping
        // clip at a fixed 0.5.
        if (controller.isGrounded && !Game.isDead) {
            personagem.animation.Play("correndo");
            personagem.animation["correndo"].speed = animationSpeed;
        }
        if (!controller.isGrounded && !Game.isDead) {
            personagem.animation.Play("pulando");
            personagem.animation["pulando"].speed = 0.5f;
        }
       
    }

    void FixedUpdate () {
        if (Game.isPaused == false) {
            // Horizontal velocity is rebuilt only on the ground, so while airborne the last
            // forward speed carries on and only y keeps changing.
            if (controller.isGrounded) {  //só checa o jump quando está no chão

                moveDirection = Vector3.forward * speed;
                // TransformDirection turns local forward into world space before the speed bonus
                // is applied.
                moveDirection = transform.TransformDirection(moveDirection);
                moveDirection *= speedbonus;

                int touchs = Input.touchCount;
                for (int i = 0; i < touchs; ++i) { // usado pra verificar o jump no touch
                    // Screen.width / 3 is integer division: for a width of 1000 the threshold is 2
                    // × 333 = 666, so any touch right of x 666 jumps.
                    if (Input.GetTouch(i).position.x > 2 * (Screen.width / 3)) {
                        audioManager.playJump = true;
                        moveDirection.y = jumpSpeed;
                    }
                }
                if ((Input.GetKey(KeyCode.Joystick1Button0)) || (Input.GetKey(KeyCode.Joystick1Button3)) || (Input.GetKey(KeyCode.Space))){
                    audioManager.playJump = true;
                    moveDirection.y = jumpSpeed;
                }
            }
            // With a 0.02 s fixed step, gravity 20 takes 0.4 off y per step, so a jump of 8
            // reaches its peak after 20 steps, or 0.4 s.
            moveDirection.y -= gravity * Time.deltaTime;
            controller.Move(moveDirection * Time.deltaTime);
         



            // Gravity for the next step depends on height: peso above y = 2.4, 20 at or below it.
            if(gameObject.transform.position.y > 2.4f){
                gravity = peso;
            }else{
                gravity = 20f;
            }
        }
    }
}
