/*
 * Drives a 2D player: each frame, the up key or a left click plays the jump animation, holding the
 * down arrow fires bullets with a half-second cooldown, and enemy contact costs a life until the
 * game-over scene loads.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Playercontroller : MonoBehaviour
{
    // Start is called before the first frame update

    private Animator animator;

    public Transform bulletSponeer;
    public GameObject bulletPrefab;
    private bool shoot = true;

    /// <summary>
    /// Each enemy trigger subtracts one, and only reaching exactly zero ends the game.
    /// </summary>
    private int vidasjugador = 3;

   
    void Start()
    {
        animator = GetComponent<Animator>();
    }
 
    void Update()
    {

        if(Input.GetKeyDown("up") || Input.GetMouseButtonDown(0))
        {
          UpdateState("playerJump");
        }

        PlayerShooting();
    }
    IEnumerator canShoot()
    {

            shoot = false;
            // The realtime wait ignores Time.timeScale, so the cooldown still runs when the game
            // is paused or slowed.
            yield return new WaitForSecondsRealtime(0.5f);
            shoot = true;
            yield return null;
    }
    public void UpdateState(string state = null)
    {
        if(state != null)
         animator.Play(state);
    }
    public void PlayerShooting()
    {
        if(Input.GetKey(KeyCode.DownArrow) && shoot == true)
        {
          Instantiate(bulletPrefab,bulletSponeer.position,bulletSponeer.rotation);
          // The coroutine clears shoot before its first yield, so holding the key fires at most
          // twice per second.
          StartCoroutine("canShoot");
        }
    }
    private void OnTriggerEnter2D(Collider2D other){
     if(other.gameObject.tag == "Enemy")
     {
      vidasjugador--;
      Destroy(other.gameObject);

      if(vidasjugador == 0)
      {
       Destroy(this.gameObject);
        SceneManager.LoadScene("over");
        
      }
    
     }
     
    }
}
