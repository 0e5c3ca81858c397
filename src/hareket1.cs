/*
 * Drives one of three switchable cars from touch input, and draws its on-screen controls and
 * end-of-level screens. Awake finds the countdown text, Start reads its starting number, and
 * gerisayim then ticks it down once a second. Update turns raw touches into gear, camera, steering
 * and pedal state and moves the active car, while OnGUI draws the matching buttons and the wheel.
 * Both read twelve flags that the p-methods set and clear, plus the crash, pause and time-over
 * flags. All twelve flags set ends the level, and any of the other three stops driving.
 */
using System;
using UnityEngine;

[Serializable]
public class hareket1 : MonoBehaviour
{
	public GameObject car1;

	public GameObject car2;

	public GameObject car3;

	public Texture tickicon;

	/// <summary>
	/// Pivot that the active car turns around in Update; it is switched from silindir1–3 together
	/// with the car, its wheels and its cameras.
	/// </summary>
	private GameObject silindir;

	public GameObject silindir1;

	public GameObject silindir2;

	public GameObject silindir3;

	private AndroidJavaClass javaClass3;

	public Texture birtexture;

	public Texture ikitexture;

	public Texture uctexture;

	/// <summary>
	/// The car currently driven; Start and each car button set it, the unsuffixed wheel, pivot and
	/// camera fields, all from the same numbered set.
	/// </summary>
	private GameObject gercekcar;

	private GameObject sagonteker;

	private GameObject solonteker;

	private GameObject sagarkateker;

	private GameObject solarkateker;

	public GameObject sagonteker1;

	public GameObject solonteker1;

	public GameObject sagarkateker1;

	public GameObject solarkateker1;

	public GameObject sagonteker2;

	public GameObject solonteker2;

	public GameObject sagarkateker2;

	public GameObject solarkateker2;

	public GameObject sagonteker3;

	public GameObject solonteker3;

	public GameObject sagarkateker3;

	public GameObject solarkateker3;

	public Texture frenTexture;

	public Texture gazTexture;

	public GUISkin MenuSkin;

	public Texture direksiyon;

	private bool pausemi = false;

	public Texture pause;

	public Texture vites1;

	private Camera cameraon;

	private Camera cameraarka;

	private Camera cameraust;

	public Camera cameraon1;

	public Camera cameraarka1;

	public Camera cameraust1;

	public Camera cameraon2;

	public Camera cameraarka2;

	public Camera cameraust2;

	public Camera cameraon3;

	public Camera cameraarka3;

	public Camera cameraust3;

	/// <summary>
	/// Chooses what the next camera tap shows: 0 the front camera, 1 the rear, 2 the top.
	/// </summary>
	public int hangicamera = 0;

	public Texture cameraresmi;

	public Texture vites2;

	/// <summary>
	/// Number of the active car, 1 to 3; a car button does nothing when it already matches.
	/// </summary>
	private int hangiaraba = 1;

	/// <summary>
	/// Set by gerisayim when the countdown reaches zero; it stops driving and brings up the
	/// time-over screen.
	/// </summary>
	private bool suredoldumu = false;

	/// <summary>
	/// Seconds left; ilksayi keeps the starting value so the finish screen can show the elapsed
	/// seconds.
	/// </summary>
	private int sayigeri = 0;

	private GUIText countdown;

	/// <summary>
	/// Twelve flags in three groups of four (suffix 1 to 3); a full group shows a tick, and all
	/// twelve finish the level.
	/// </summary>
	private bool cubuk1onay1;

	private bool cubuk2onay1;

	private bool cubuk3onay1;

	private bool cubuk4onay1;

	private bool cubuk1onay2;

	private bool cubuk2onay2;

	private bool cubuk3onay2;

	private bool cubuk4onay2;

	private bool cubuk1onay3;

	private bool cubuk2onay3;

	private bool cubuk3onay3;

	private bool cubuk4onay3;

	private Texture hangivitesTexture;

	/// <summary>
	/// true means forward gear, false means reverse.
	/// </summary>
	private bool vites = true;

	private bool frendugme = false;

	private bool hizdugme = false;

	/// <summary>
	/// Signed speed, from −0.06 in reverse up to about 0.08 forward; wheel spin, movement, turn
	/// rate and engine pitch all come from it.
	/// </summary>
	private double hiz = 0.0;

	private bool direksiyondami = false;

	/// <summary>
	/// Steering wheel angle in degrees, clamped to ±360 while dragging; the front wheels get a
	/// tenth of it.
	/// </summary>
	private double direksiyonaci = 0.0;

	/// <summary>
	/// Steering angle at the moment the current drag anchor was taken; the drag deltas are added to
	/// it.
	/// </summary>
	private double deger = 0.0;

	private bool kaza = false;

	/// <summary>
	/// Anchor point of the current steering drag, in touch coordinates, where y is measured from
	/// the bottom.
	/// </summary>
	private double ilkdokunmax = 0.0;

	private double ilkdokunmay = 0.0;

	private double dokunmax = 0.0;

	private double dokunmay = 0.0;

	/// <summary>
	/// Marks which quadrant of the wheel holds the current drag anchor: a upper-left, b
	/// upper-right, c lower-left, d lower-right. Entering another quadrant re-anchors the drag
	/// there.
	/// </summary>
	private bool ilkkeza;

	private bool ilkkezb;

	private bool ilkkezc;

	private bool ilkkezd;

	private int ilksayi;

	private AndroidJavaClass javaClass2;

	/// <summary>
	/// Starts with car 1 and its parts and cameras. Awake has already found countdown, so its text
	/// can be parsed here; a non-numeric text throws. The first countdown tick comes after one
	/// second, then one comes every second.
	/// </summary>
	public virtual void Start()
	{
		this.silindir = this.silindir1;
		this.sagonteker = this.sagonteker1;
		this.solonteker = this.solonteker1;
		this.sagarkateker = this.sagarkateker1;
		this.solarkateker = this.solarkateker1;
		this.cameraon = this.cameraon1;
		this.cameraarka = this.cameraarka1;
		this.cameraust = this.cameraust1;
		this.hangivitesTexture = this.vites1;
		this.gercekcar = this.car1;
		base.InvokeRepeating("gerisayim", 1f, 1f);
		this.sayigeri = int.Parse(this.countdown.text);
		this.ilksayi = int.Parse(this.countdown.text);
	}

	/// <summary>
	/// Looks up the GUIText on the object tagged Finish. timeScale is reset to 1 because the
	/// finish, crash and pause screens set it to 0, and several of their buttons load a scene
	/// without restoring it.
	/// </summary>
	public virtual void Awake()
	{
		this.countdown = (GameObject.FindWithTag("Finish").GetComponent(typeof(GUIText)) as GUIText);
		Time.timeScale = 1f;
	}

	public virtual void Update()
	{
		if (!this.suredoldumu && !this.pausemi && !this.kaza)
		{
			if (!(this.cubuk1onay1 && this.cubuk2onay1 && this.cubuk3onay1 && this.cubuk4onay1 && this.cubuk1onay2 && this.cubuk2onay2 && this.cubuk3onay2 && this.cubuk4onay2 && this.cubuk1onay3 && this.cubuk2onay3 && this.cubuk3onay3 && this.cubuk4onay3))
			{
				// The front wheels yaw by a tenth of the wheel angle, so ±360 gives ±36 degrees.
				// The rear wheels spin hiz*100 degrees per frame, which is 8 at top speed.
				this.sagonteker.transform.localEulerAngles = new Vector3(0f, (float)(this.direksiyonaci / 10.0), 0f);
				this.solonteker.transform.localEulerAngles = new Vector3(0f, (float)(this.direksiyonaci / 10.0), 0f);
				this.sagarkateker.transform.Rotate(Vector3.right * (float)this.hiz * 100f);
				this.solarkateker.transform.Rotate(Vector3.right * (float)this.hiz * 100f);
				// With no finger on the wheel, the angle moves back toward zero by 4 per frame and
				// stops once inside ±3, e.g. 10 → 6 → 2.
				if (!this.direksiyondami)
				{
					if (this.direksiyonaci < -3.0)
					{
						this.direksiyonaci += 4.0;
					}
					else
					{
						if (!(this.direksiyonaci <= 3.0))
						{
							this.direksiyonaci -= 4.0;
						}
					}
				}
				if (Input.touchCount != 0)
				{
					// Touch y runs up from the screen bottom while GUI rects run down from the
					// top, so each area here is a vertical mirror of a button drawn in OnGUI.
					for (int i = 0; i < Input.touchCount; i++)
					{
						Touch touch = Input.touches[i];
						// The right half of the screen holds the camera, gear, gas and brake
						// areas.
						if (!(touch.position.x < Screen.width / 2))
						{
							if (!(touch.phase != TouchPhase.Began))
							{
								// Camera button area near the top-right corner; each new tap
								// cycles front, rear, top.
								if (!(touch.position.x <= Screen.width * 6 / 7) && !(touch.position.x >= Screen.width * 55 / 56) && !(touch.position.y >= Screen.height * 29 / 30) && !(touch.position.y <= Screen.height * 116 / 120 - Screen.width * 15 / 120))
								{
									if (this.hangicamera == 0)
									{
										this.cameraarka.active = false;
										this.cameraon.active = true;
										this.cameraust.active = false;
										this.hangicamera = 1;
									}
									else if (this.hangicamera == 1)
									{
										this.cameraarka.active = true;
										this.cameraon.active = false;
										this.cameraust.active = false;
										this.hangicamera = 2;
									}
									else if (this.hangicamera == 2)
									{
										this.cameraarka.active = false;
										this.cameraon.active = false;
										this.cameraust.active = true;
										this.hangicamera = 0;
									}
								}
								// Gear button area, matching the button drawn in the
								// quarter-to-half band from the top; each tap toggles forward and
								// reverse and swaps the gear texture.
								if (!(touch.position.x <= Screen.width * 6 / 7) && !(touch.position.x >= Screen.width) && !(touch.position.y <= Screen.height / 2) && !(touch.position.y >= Screen.height * 3 / 4))
								{
									if (this.vites)
									{
										this.vites = false;
										this.hangivitesTexture = this.vites2;
									}
									else
									{
										this.vites = true;
										this.hangivitesTexture = this.vites1;
									}
								}
							}
							// Every held right-half touch overwrites both pedal flags, so with two
							// fingers on that half, the later one in Input.touches decides.
							if (touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled)
							{
								// Brake area: x from 27/42 to 34/42 of the width, in the bottom
								// quarter, which matches the brake button drawn at width*9/14 with
								// width width/6.
								if (!(touch.position.x >= Screen.width * 34 / 42) && !(touch.position.x <= Screen.width * 27 / 42) && !(touch.position.y >= Screen.height / 4))
								{
									this.frendugme = true;
								}
								else
								{
									this.frendugme = false;
								}
								// Gas area: the right seventh of the width, in the bottom quarter.
								if (!(touch.position.x <= Screen.width * 6 / 7) && !(touch.position.x >= Screen.width) && !(touch.position.y >= Screen.height / 4))
								{
									this.hizdugme = true;
								}
								else
								{
									this.hizdugme = false;
								}
							}
							else
							{
								this.frendugme = false;
								this.hizdugme = false;
							}
						}
						else
						{
							// The left half holds the steering wheel, a square of side height/2 in
							// the bottom-left corner.
							if (!(touch.position.x >= Screen.width / 2))
							{
								// A touch that begins inside the wheel square anchors the drag at
								// the current angle and stops auto-centering.
								if (!(touch.phase != TouchPhase.Began) && !(touch.position.x <= 0f) && !(touch.position.y >= Screen.height / 2) && !(touch.position.x >= Screen.height / 2) && !(touch.position.y <= 0f))
								{
									this.ilkdokunmax = touch.position.x;
									this.ilkdokunmay = touch.position.y;
									this.direksiyondami = true;
									this.deger = this.direksiyonaci;
								}
								// While dragging, the square is split at height/4 into four
								// quadrants, each with its own signs for the x and y deltas.
								// Clockwise motion around the centre raises the angle in every
								// quadrant. One full screen height of movement adds 360 degrees:
								// with a height of 720, moving 72 px right in the upper-left
								// quadrant adds 36.
								if (!(touch.phase != TouchPhase.Moved))
								{
									if (!(touch.position.x <= 0f) && !(touch.position.y >= Screen.height / 2) && !(touch.position.x >= Screen.height / 4) && !(touch.position.y <= Screen.height / 4))
									{
										// On the first move in this quadrant, the other flags are
										// cleared and the anchor is re-taken here. The current
										// angle is carried over in deger, so crossing quadrants
										// does not make the angle jump.
										if (!this.ilkkeza)
										{
											this.ilkkezb = false;
											this.ilkkezc = false;
											this.ilkkezd = false;
											this.ilkdokunmax = touch.position.x;
											this.ilkdokunmay = touch.position.y;
											this.ilkkeza = true;
											this.deger = this.direksiyonaci;
										}
										this.dokunmax = touch.position.x;
										this.dokunmay = touch.position.y;
										this.direksiyonaci = (this.dokunmax - this.ilkdokunmax) / Screen.height * 360.0 + (this.dokunmay - this.ilkdokunmay) / Screen.height * 360.0 + this.deger;
										// Clamps the angle to ±360, one full turn each way.
										if (!(this.direksiyonaci <= 360.0))
										{
											this.direksiyonaci = 360.0;
										}
										if (!(this.direksiyonaci >= -360.0))
										{
											this.direksiyonaci = -360.0;
										}
									}
									else
									{
										// Upper-right quadrant: the sign of the y delta is
										// flipped.
										if (!(touch.position.x <= Screen.height / 4) && !(touch.position.y >= Screen.height / 2) && !(touch.position.x >= Screen.height / 2) && !(touch.position.y <= Screen.height / 4))
										{
											if (!this.ilkkezb)
											{
												this.ilkkeza = false;
												this.ilkkezc = false;
												this.ilkkezd = false;
												this.ilkdokunmax = touch.position.x;
												this.ilkdokunmay = touch.position.y;
												this.ilkkezb = true;
												this.deger = this.direksiyonaci;
											}
											this.dokunmax = touch.position.x;
											this.dokunmay = touch.position.y;
											this.direksiyonaci = (this.dokunmax - this.ilkdokunmax) / Screen.height * 360.0 + (this.dokunmay - this.ilkdokunmay) / Screen.height * -360.0 + this.deger;
											if (!(this.direksiyonaci <= 360.0))
											{
												this.direksiyonaci = 360.0;
											}
											if (!(this.direksiyonaci >= -360.0))
											{
												this.direksiyonaci = -360.0;
											}
										}
										else
										{
											// Lower-left quadrant: the sign of the x delta is
											// flipped.
											if (!(touch.position.x <= 0f) && !(touch.position.y >= Screen.height / 4) && !(touch.position.x >= Screen.height / 4) && !(touch.position.y <= 0f))
											{
												if (!this.ilkkezc)
												{
													this.ilkkeza = false;
													this.ilkkezb = false;
													this.ilkkezd = false;
													this.ilkdokunmax = touch.position.x;
													this.ilkdokunmay = touch.position.y;
													this.ilkkezc = true;
													this.deger = this.direksiyonaci;
												}
												this.dokunmax = touch.position.x;
												this.dokunmay = touch.position.y;
												this.direksiyonaci = (this.dokunmax - this.ilkdokunmax) / Screen.height * -360.0 + (this.dokunmay - this.ilkdokunmay) / Screen.height * 360.0 + this.deger;
												if (!(this.direksiyonaci <= 360.0))
												{
													this.direksiyonaci = 360.0;
												}
												if (!(this.direksiyonaci >= -360.0))
												{
													this.direksiyonaci = -360.0;
												}
											}
											else
											{
												// Lower-right quadrant: both signs are flipped.
												if (!(touch.position.x <= Screen.height / 4) && !(touch.position.y >= Screen.height / 4) && !(touch.position.x >= Screen.height / 2) && !(touch.position.y <= 0f))
												{
													if (!this.ilkkezd)
													{
														this.ilkkeza = false;
														this.ilkkezb = false;
														this.ilkkezc = false;
														this.ilkdokunmax = touch.position.x;
														this.ilkdokunmay = touch.position.y;
														this.ilkkezd = true;
														this.deger = this.direksiyonaci;
													}
													this.dokunmax = touch.position.x;
													this.dokunmay = touch.position.y;
													this.direksiyonaci = (this.dokunmax - this.ilkdokunmax) / Screen.height * -360.0 + (this.dokunmay - this.ilkdokunmay) / Screen.height * -360.0 + this.deger;
													if (!(this.direksiyonaci <= 360.0))
													{
														this.direksiyonaci = 360.0;
													}
													if (!(this.direksiyonaci >= -360.0))
													{
														this.direksiyonaci = -360.0;
													}
												}
												else
												{
													// Outside all quadrants the flags are cleared, so
													// re-entering any quadrant re-anchors there.
													this.ilkkeza = false;
													this.ilkkezb = false;
													this.ilkkezc = false;
													this.ilkkezd = false;
												}
											}
										}
									}
								}
								// Lifting a left-half finger hands the wheel back to
								// auto-centering.
								if (!(touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled))
								{
									this.direksiyondami = false;
								}
							}
						}
					}
				}
				// Gas adds 0.001 per frame, up to 0.08 forward or down to −0.06 in reverse; from
				// rest, 80 frames reach top speed. In reverse gear the same step also slows a car
				// still rolling forward.
				if (this.hizdugme)
				{
					if (this.vites)
					{
						if (!(this.hiz >= 0.08f))
						{
							this.hiz += 0.001f;
						}
					}
					else
					{
						if (!(this.hiz <= -0.06f))
						{
							this.hiz -= 0.001f;
						}
					}
				}
				else
				{
					// Without gas, speed moves toward zero by 0.002 per frame when braking, or
					// 0.001 when coasting. It is clamped at zero rather than crossing it, so from
					// 0.08 it stops after 40 or 80 frames.
					if (this.frendugme)
					{
						if (!(this.hiz <= 0.0))
						{
							if (!(this.hiz <= 0.0))
							{
								this.hiz -= 0.002f;
							}
							if (!(this.hiz >= 0.0))
							{
								this.hiz = 0.0;
							}
						}
						else
						{
							if (!(this.hiz >= 0.0))
							{
								if (!(this.hiz >= 0.0))
								{
									this.hiz += 0.002f;
								}
								if (!(this.hiz <= 0.0))
								{
									this.hiz = 0.0;
								}
							}
						}
					}
					else
					{
						if (!(this.hiz <= 0.0))
						{
							if (!(this.hiz <= 0.0))
							{
								this.hiz -= 0.001f;
							}
							if (!(this.hiz >= 0.0))
							{
								this.hiz = 0.0;
							}
						}
						else
						{
							if (!(this.hiz >= 0.0))
							{
								if (!(this.hiz >= 0.0))
								{
									this.hiz += 0.001f;
								}
								if (!(this.hiz <= 0.0))
								{
									this.hiz = 0.0;
								}
							}
						}
					}
				}
				// Turns the car around the pivot, about world up, by angle*hiz/10 degrees per
				// frame: an angle of 360 at 0.08 gives 2.88. A negative hiz reverses the turn
				// while backing up, and a zero angle skips the call.
				if (!(this.direksiyonaci <= 0.0))
				{
					this.gercekcar.transform.RotateAround(this.silindir.transform.position, new Vector3(0f, 1f, 0f), (float)(this.direksiyonaci * this.hiz / 10.0));
				}
				else
				{
					if (!(this.direksiyonaci >= 0.0))
					{
						this.gercekcar.transform.RotateAround(this.silindir.transform.position, new Vector3(0f, 1f, 0f), (float)(this.direksiyonaci * this.hiz / 10.0));
					}
				}
				// Forward movement is scaled by frame time: a speed of 0.08 moves 8 units per
				// second along the car's own forward axis.
				this.gercekcar.transform.Translate(Vector3.forward * (float)this.hiz * 100f * Time.deltaTime, Space.Self);
				// Engine pitch grows with absolute speed, from 0.2 at rest to 0.28 at top forward
				// speed.
				if (!(this.hiz < 0.0))
				{
					this.gercekcar.audio.pitch = (float)(0.2f + this.hiz);
				}
				else
				{
					this.gercekcar.audio.pitch = (float)(0.2f - this.hiz);
				}
			}
		}
	}

	/// <summary>
	/// Screens are chosen in priority order: finish, crash, pause, time over. The driving controls
	/// further down are drawn only when none of these applies.
	/// </summary>
	public virtual void OnGUI()
	{
		int width = Screen.width;
		int height = Screen.height;
		GUI.skin = this.MenuSkin;
		// When all twelve flags are set, time is frozen and the finish screen is shown.
		if (this.cubuk1onay1 && this.cubuk2onay1 && this.cubuk3onay1 && this.cubuk4onay1 && this.cubuk1onay2 && this.cubuk2onay2 && this.cubuk3onay2 && this.cubuk4onay2 && this.cubuk1onay3 && this.cubuk2onay3 && this.cubuk3onay3 && this.cubuk4onay3)
		{
			Time.timeScale = 0f;
			GUI.Box(new Rect(0f, 0f, width, height), string.Empty);
			// Progress is stored under kacacik as the next level number, parsed from the numeric
			// scene name. It is raised only when it equals the current level, so replaying an
			// older level leaves it alone and the repeated OnGUI calls raise it just once.
			// Finishing scene 3 with 3 stored writes 4; with 5 stored it stays 5.
			if (PreviewLabs.PlayerPrefs.HasKey("kacacik"))
			{
				if (PreviewLabs.PlayerPrefs.GetInt("kacacik") == int.Parse(Application.loadedLevelName))
				{
					PreviewLabs.PlayerPrefs.SetInt("kacacik", int.Parse(Application.loadedLevelName) + 1);
					PreviewLabs.PlayerPrefs.Flush();
				}
			}
			else
			{
				PreviewLabs.PlayerPrefs.SetInt("kacacik", int.Parse(Application.loadedLevelName) + 1);
				PreviewLabs.PlayerPrefs.Flush();
			}
			// Elapsed seconds are the start value minus the seconds remaining: starting at 60 with
			// 42 left shows 18.
			GUI.Label(new Rect(0f, height / 20, width, height / 8), "COMPLETED IN " + (this.ilksayi - this.sayigeri).ToString() + " SECONDS");
			if (GUI.Button(new Rect(width / 4, height / 6, width / 2, height / 6), "Next Level"))
			{
				// Scenes are named by number, so the next level is the current number + 1.
				Application.LoadLevel((int.Parse(Application.loadedLevelName) + 1).ToString());
			}
			if (GUI.Button(new Rect(width / 4, height / 12 * 5, width / 2, height / 6), "Restart Level"))
			{
				Application.LoadLevel(Application.loadedLevelName);
			}
			if (GUI.Button(new Rect(width / 4, height / 12 * 8, width / 2, height / 6), "Main Menu"))
			{
				Application.LoadLevel("Menu");
			}
		}
		else
		{
			// kaza1 has already frozen time; after a restart, Awake unfreezes it.
			if (this.kaza)
			{
				GUI.Box(new Rect(0f, 0f, width, height), string.Empty);
				GUI.Label(new Rect(width / 4, height / 20, width / 2, height / 8), "CRASHED");
				if (GUI.Button(new Rect(width / 4, height / 6, width / 2, height / 6), "Restart Level"))
				{
					Application.LoadLevel(Application.loadedLevelName);
				}
				if (GUI.Button(new Rect(width / 4, height / 12 * 5, width / 2, height / 6), "Main Menu"))
				{
					Application.LoadLevel("Menu");
				}
			}
			else
			{
				if (this.pausemi)
				{
					GUI.Box(new Rect(0f, 0f, width, height), string.Empty);
					// Resume undoes the freeze set by the pause button.
					if (GUI.Button(new Rect(width / 4, height / 6, width / 2, height / 6), "Resume Game"))
					{
						Time.timeScale = 1f;
						this.pausemi = false;
					}
					if (GUI.Button(new Rect(width / 4, height / 12 * 5, width / 2, height / 6), "Restart Game"))
					{
						Application.LoadLevel(Application.loadedLevelName);
						this.pausemi = false;
					}
					if (GUI.Button(new Rect(width / 4, height / 12 * 8, width / 2, height / 6), "Main Menu"))
					{
						Application.LoadLevel("Menu");
						Time.timeScale = 1f;
						this.pausemi = false;
					}
				}
				else
				{
					// Time is not frozen here; Update just stops driving while suredoldumu is set.
					if (this.suredoldumu)
					{
						GUI.Box(new Rect(0f, 0f, width, height), string.Empty);
						GUI.Label(new Rect(width / 4, height / 20, width / 2, height / 8), "Time is Over");
						if (GUI.Button(new Rect(width / 4, height / 6, width / 2, height / 6), "Restart Level"))
						{
							Application.LoadLevel(Application.loadedLevelName);
						}
						if (GUI.Button(new Rect(width / 4, height / 12 * 5, width / 2, height / 6), "Main Menu"))
						{
							Application.LoadLevel("Menu");
						}
					}
				}
			}
		}
		if (!this.suredoldumu && !this.pausemi && !this.kaza)
		{
			if (!(this.cubuk1onay1 && this.cubuk2onay1 && this.cubuk3onay1 && this.cubuk4onay1 && this.cubuk1onay2 && this.cubuk2onay2 && this.cubuk3onay2 && this.cubuk4onay2 && this.cubuk1onay3 && this.cubuk2onay3 && this.cubuk3onay3 && this.cubuk4onay3))
			{
				// The gas, camera and gear buttons are only drawn here and their clicks are
				// ignored; the presses come from the matching touch areas in Update.
				GUI.Button(new Rect(width * 6 / 7, height * 3 / 4, width / 7, height / 4), this.gazTexture);
				GUI.Button(new Rect(width * 6 / 7, height / 30, width / 8, width / 8), this.cameraresmi);
				GUI.Button(new Rect(width * 6 / 7, height / 4, width / 7, height / 4), this.hangivitesTexture);
				// The pause button freezes time; Resume on the pause screen restores it.
				if (GUI.Button(new Rect(10f, 10f, width / 12, width / 12), this.pause))
				{
					this.pausemi = true;
					Time.timeScale = 0f;
				}
				// A tick appears for each complete group of four flags, below the matching car
				// button.
				if (this.cubuk1onay1 && this.cubuk2onay1 && this.cubuk3onay1 && this.cubuk4onay1)
				{
					GUI.Button(new Rect(10 + width / 12, 10 + width / 12, width / 12, width / 12), this.tickicon);
				}
				if (this.cubuk1onay2 && this.cubuk2onay2 && this.cubuk3onay2 && this.cubuk4onay2)
				{
					GUI.Button(new Rect(10 + width / 6, 10 + width / 12, width / 12, width / 12), this.tickicon);
				}
				if (this.cubuk1onay3 && this.cubuk2onay3 && this.cubuk3onay3 && this.cubuk4onay3)
				{
					GUI.Button(new Rect(10 + width / 4, 10 + width / 12, width / 12, width / 12), this.tickicon);
				}
				// Switching car re-points the body, wheels, pivot and cameras to that set, stops
				// the other cars' sounds, and resets speed and gear. Only its rear camera is left
				// on, with hangicamera at 0, so the next camera tap goes to the front view.
				if (GUI.Button(new Rect(10 + width / 12, 10f, width / 12, width / 12), this.birtexture) && this.hangiaraba != 1)
				{
					this.sagonteker = this.sagonteker1;
					this.solonteker = this.solonteker1;
					this.sagarkateker = this.sagarkateker1;
					this.solarkateker = this.solarkateker1;
					this.gercekcar = this.car1;
					this.hiz = 0.0;
					this.car2.audio.Stop();
					this.car3.audio.Stop();
					this.car1.audio.Play();
					this.hangiaraba = 1;
					this.vites = true;
					this.silindir = this.silindir1;
					this.hangivitesTexture = this.vites1;
					this.hangicamera = 0;
					this.cameraon = this.cameraon1;
					this.cameraarka = this.cameraarka1;
					this.cameraust = this.cameraust1;
					this.cameraon1.active = false;
					this.cameraarka1.active = true;
					this.cameraust1.active = false;
					this.cameraon2.active = false;
					this.cameraarka2.active = false;
					this.cameraust2.active = false;
					this.cameraon3.active = false;
					this.cameraarka3.active = false;
					this.cameraust3.active = false;
				}
				if (GUI.Button(new Rect(10 + width / 6, 10f, width / 12, width / 12), this.ikitexture) && this.hangiaraba != 2)
				{
					this.sagonteker = this.sagonteker2;
					this.solonteker = this.solonteker2;
					this.sagarkateker = this.sagarkateker2;
					this.solarkateker = this.solarkateker2;
					this.gercekcar = this.car2;
					this.hiz = 0.0;
					this.car1.audio.Stop();
					this.car3.audio.Stop();
					this.car2.audio.Play();
					this.silindir = this.silindir2;
					this.hangicamera = 0;
					this.vites = true;
					this.hangiaraba = 2;
					this.hangivitesTexture = this.vites1;
					this.cameraon = this.cameraon2;
					this.cameraarka = this.cameraarka2;
					this.cameraust = this.cameraust2;
					this.cameraon1.active = false;
					this.cameraarka1.active = false;
					this.cameraust1.active = false;
					this.cameraon2.active = false;
					this.cameraarka2.active = true;
					this.cameraust2.active = false;
					this.cameraon3.active = false;
					this.cameraarka3.active = false;
					this.cameraust3.active = false;
				}
				if (GUI.Button(new Rect(10 + width / 4, 10f, width / 12, width / 12), this.uctexture) && this.hangiaraba != 3)
				{
					this.sagonteker = this.sagonteker3;
					this.solonteker = this.solonteker3;
					this.sagarkateker = this.sagarkateker3;
					this.solarkateker = this.solarkateker3;
					this.gercekcar = this.car3;
					this.hiz = 0.0;
					this.hangiaraba = 3;
					this.hangicamera = 0;
					this.car2.audio.Stop();
					this.car1.audio.Stop();
					this.car3.audio.Play();
					this.vites = true;
					this.silindir = this.silindir3;
					this.hangivitesTexture = this.vites1;
					this.cameraon = this.cameraon3;
					this.cameraarka = this.cameraarka3;
					this.cameraust = this.cameraust3;
					this.cameraon1.active = false;
					this.cameraarka1.active = false;
					this.cameraust1.active = false;
					this.cameraon2.active = false;
					this.cameraarka2.active = false;
					this.cameraust2.active = false;
					this.cameraon3.active = false;
					this.cameraarka3.active = true;
					this.cameraust3.active = false;
				}
				// The brake button is only drawn; its input comes from Update.
				GUI.Button(new Rect(width * 9 / 14, height * 3 / 4, width / 6, height / 4), this.frenTexture);
				// RotateAroundPivot changes the GUI matrix for every later call in this pass, so
				// the wheel has to be drawn last; the pivot is the centre of the wheel square
				// drawn next.
				GUIUtility.RotateAroundPivot((float)this.direksiyonaci, new Vector2(height / 4, Screen.height - height / 4));
				GUI.DrawTexture(new Rect(0f, height / 2, height / 2, height / 2), this.direksiyon, ScaleMode.StretchToFill, true, 0f);
			}
		}
	}

	/// <summary>
	/// Each pair of methods sets and clears one of the twelve flags that Update and OnGUI test.
	/// </summary>
	public virtual void p1onay1()
	{
		this.cubuk1onay1 = true;
	}

	public virtual void p1iptal1()
	{
		this.cubuk1onay1 = false;
	}

	public virtual void p2onay1()
	{
		this.cubuk2onay1 = true;
	}

	public virtual void p2iptal1()
	{
		this.cubuk2onay1 = false;
	}

	public virtual void p3onay1()
	{
		this.cubuk3onay1 = true;
	}

	public virtual void p3iptal1()
	{
		this.cubuk3onay1 = false;
	}

	public virtual void p4onay1()
	{
		this.cubuk4onay1 = true;
	}

	public virtual void p4iptal1()
	{
		this.cubuk4onay1 = false;
	}

	public virtual void p1onay2()
	{
		this.cubuk1onay2 = true;
	}

	public virtual void p1iptal2()
	{
		this.cubuk1onay2 = false;
	}

	public virtual void p2onay2()
	{
		this.cubuk2onay2 = true;
	}

	public virtual void p2iptal2()
	{
		this.cubuk2onay2 = false;
	}

	public virtual void p3onay2()
	{
		this.cubuk3onay2 = true;
	}

	public virtual void p3iptal2()
	{
		this.cubuk3onay2 = false;
	}

	public virtual void p4onay2()
	{
		this.cubuk4onay2 = true;
	}

	public virtual void p4iptal2()
	{
		this.cubuk4onay2 = false;
	}

	public virtual void p1onay3()
	{
		this.cubuk1onay3 = true;
	}

	public virtual void p1iptal3()
	{
		this.cubuk1onay3 = false;
	}

	public virtual void p2onay3()
	{
		this.cubuk2onay3 = true;
	}

	public virtual void p2iptal3()
	{
		this.cubuk2onay3 = false;
	}

	public virtual void p3onay3()
	{
		this.cubuk3onay3 = true;
	}

	public virtual void p3iptal3()
	{
		this.cubuk3onay3 = false;
	}

	public virtual void p4onay3()
	{
		this.cubuk4onay3 = true;
	}

	public virtual void p4iptal3()
	{
		this.cubuk4onay3 = false;
	}

	/// <summary>
	/// Freezes time and raises the crash flag, which stops Update and makes OnGUI show the crash
	/// screen.
	/// </summary>
	public virtual void kaza1()
	{
		Time.timeScale = 0f;
		this.kaza = true;
	}

	/// <summary>
	/// Called every second by the repeating invoke. While above zero it shows the remaining
	/// seconds; at exactly zero it flags time over and blanks the text; later ticks go negative and
	/// change nothing. Starting from 60, the sixtieth call ends the time.
	/// </summary>
	public virtual void gerisayim()
	{
		this.sayigeri--;
		if (this.sayigeri > 0)
		{
			this.countdown.text = this.sayigeri.ToString();
		}
		else
		{
			if (this.sayigeri >= 0)
			{
				this.suredoldumu = true;
				this.countdown.text = string.Empty;
			}
		}
	}
}
