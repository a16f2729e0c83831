/*
 * Keeps the animal tab of the achievements screen in step with each animal's count. A coroutine
 * first shows the panels of the animals unlocked so far. It then loops forever, and on each pass
 * it picks, for every visible animal, the highest tier earned among three flags. It sets that
 * row's image, label, progress bar and stars to match, then yields achievementRefreshTime2 before
 * the next pass. Rows are addressed by index: animal k uses animalImage[k], animalText[k],
 * progressBarAnimal[k], animal[k].count and stars 3k to 3k+2. The class fields i and
 * percentProgress are shared scratch values that the method overwrites.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class Achievements : MonoBehaviour
{
	/// <summary>
	/// Meant to be driven as a coroutine. As a C# iterator, none of its body runs until the first
	/// MoveNext. Each later step runs one full refresh pass and then returns
	/// achievementRefreshTime2, so whatever drives the enumerator decides how far apart the passes
	/// are. The enumerator never finishes by itself, because the loop has no exit. It stops only
	/// when the driver stops asking for the next step. If two copies are started, both loops write
	/// to the same UI elements and the same shared fields.
	/// </summary>
	public IEnumerator AnimalAchievementsRefresh()
	{

		// Panel activation runs once per start of the coroutine, before the refresh loop. So this
		// method activates a panel for an animal unlocked later only when the coroutine is next
		// started. The loop walks the class field i from 1 up to animalsUnlockedOnce - 1
		// inclusive: with animalsUnlockedOnce = 5 it activates animalPanel[1] to animalPanel[4].
		// With 1 or less the body never runs. Afterwards i holds animalsUnlockedOnce, or 1 when
		// that was 1 or less. animalPanel[0] is never touched here, so its visibility is set
		// elsewhere.
		for (i = 1; i <= stats.animalsUnlockedOnce-1; i++){
			// Index i here matches the row index used below: panel k is activated under the same
			// condition, animalsUnlockedOnce >= k + 1, that lets row k be refreshed in the loop.
			// Activating an already active panel leaves it as it is, so a restart just repeats the
			// same writes.
			animalPanel[i].SetActive(true);
		}
		// Refresh loop with no exit condition. Each pass rewrites every visible row from the
		// current flags and counts, so a row picks up a raised count or a newly set flag on the
		// next pass without any other trigger. Rows beyond animalsUnlockedOnce are skipped by the
		// gates below, not cleared, so their UI keeps whatever it held before.
		while(1 == 1){
			// The tier tests run from the highest flag down, and the first true one wins. So the
			// result depends only on the highest flag that is set: with the 10000 flag set, the
			// row reads Complete even if the 100 and 1000 flags were never set. The same four-way
			// pattern repeats for every animal below; only the index, the flag names and the
			// sprite and star numbers change. Index 0 sits outside every unlock gate and is
			// refreshed on every pass whatever animalsUnlockedOnce holds.
			if(achievementDungBeetleCount10000){
				// Top tier uses the third sprite of the animal's three, slot 3k + 2; for index 0
				// that is slot 2.
				animalImage[0].sprite = achievementSprite[2];
				// A fixed label replaces the count, so once the top flag is set the count is no
				// longer shown, however large it grows.
				animalText[0].text = "Complete";
				// The bar is set full directly instead of being computed, and percentProgress is
				// not written in this branch, so it keeps the value left by the previous row.
				progressBarAnimal[0].value = 1;
				// All three stars of the row, 3k to 3k + 2, are set bright. This method only ever
				// assigns starBright to a star and never sets one back, so any dim look a star has
				// comes from a sprite set elsewhere before this runs.
				star[2].sprite = starBright;
				star[1].sprite = starBright;
				star[0].sprite = starBright;
			}
			else if(achievementDungBeetleCount1000){
				// Middle tier, reached when the 1000 flag is the highest one set: sprite slot 3k +
				// 1, here 1.
				animalImage[0].sprite = achievementSprite[1];
				// Shows progress toward the next tier, 10,000. The format "#,###0" groups
				// thousands and always keeps at least one digit, so a count of 4321 gives "4,321 /
				// 10,000" and a count of 0 gives "0 / 10,000".
				animalText[0].text = animal[0].count.ToString ("#,###0") + " / " + "10,000";
				// The divisor is a float literal, so an integer count is divided as a float and
				// not truncated: 4321 gives 0.4321 rather than 0. Nothing here limits the ratio to
				// 1 if the count passes 10,000 before the top flag is set.
				percentProgress = animal[0].count / 10000f;
				// Multiplying by 1 leaves the fraction unchanged, so the bar receives the raw
				// ratio, for example 0.4321.
				progressBarAnimal[0].value = 1 * percentProgress;
				// Two stars, 3k + 1 and 3k, are lit; star 3k + 2 is left as it was.
				star[1].sprite = starBright;
				star[0].sprite = starBright;
			}
			else if(achievementDungBeetleCount100){
				// Lowest earned tier, reached when only the 100 flag is set: the label counts
				// toward 1,000, so a count of 250 reads "250 / 1,000".
				animalText[0].text = animal[0].count.ToString ("#,###0") + " / " + "1,000";
				// The first of the animal's three sprites, slot 3k, here 0.
				animalImage[0].sprite = achievementSprite[0];
				// A count of 250 gives 250 / 1000f = 0.25 for the bar.
				percentProgress = animal[0].count/1000f;
				progressBarAnimal[0].value = 1 * percentProgress;
				// Only the first star of the row, 3k, is lit for this tier.
				star[0].sprite = starBright;
			}
			else{
				// No flag set: the row still shows its count against the first target, 100. For
				// example, 37 gives "37 / 100" and a bar of 0.37.
				animalText[0].text = animal[0].count.ToString ("#,###0") + " / " + "100";
				// A placeholder image replaces any earned sprite, and no star is touched in this
				// branch.
				animalImage[0].sprite = unknownAchievementSprite;
				percentProgress = animal[0].count/100f;
				progressBarAnimal[0].value = 1 * percentProgress;
			}

			// Index 1 needs animalsUnlockedOnce of at least 2, the same condition under which the
			// panel loop activated animalPanel[1]. This gate is a separate block. From index 2 on,
			// each gate sits inside the one before it. That gives the same result as separate
			// blocks, because each threshold is one more than the last: any value passing >= k + 1
			// has passed every lower gate.
			if(stats.animalsUnlockedOnce >= 2){
				// Index 1 uses sprite and star slots 3, 4 and 5. With the 10000 flag set, it shows
				// achievementSprite[5], a full bar and stars 3 to 5 lit.
				if(achievementSpiderCount10000){
					animalImage[1].sprite = achievementSprite[5];
					animalText[1].text = "Complete";
					progressBarAnimal[1].value = 1;
					star[5].sprite = starBright;
					star[4].sprite = starBright;
					star[3].sprite = starBright;
				}
				else if(achievementSpiderCount1000){
					// With the 1000 flag highest, a count of 1,500 gives "1,500 / 10,000", a bar
					// of 0.15, sprite 4 and stars 3 and 4 lit.
					animalText[1].text = animal[1].count.ToString ("#,###0") + " / " + "10,000";
					percentProgress = animal[1].count/10000f;
					progressBarAnimal[1].value = 1 * percentProgress;
					animalImage[1].sprite = achievementSprite[4];
					star[4].sprite = starBright;
					star[3].sprite = starBright;
				}
				else if(achievementSpiderCount100){
					// With only the 100 flag set, a count of 820 gives "820 / 1,000", a bar of
					// 0.82, sprite 3 and star 3 lit.
					animalText[1].text = animal[1].count.ToString ("#,###0") + " / " + "1,000";
					percentProgress = animal[1].count/1000f;
					progressBarAnimal[1].value = 1 * percentProgress;
					animalImage[1].sprite = achievementSprite[3];
					star[3].sprite = starBright;
				}
				else{
					// With no flag set, a count of 12 gives "12 / 100", a bar of 0.12 and the
					// placeholder sprite, with stars 3 to 5 left as they were.
					animalText[1].text = animal[1].count.ToString ("#,###0") + " / " + "100";
					animalImage[1].sprite = unknownAchievementSprite;
					percentProgress = animal[1].count/100f;
					progressBarAnimal[1].value = 1 * percentProgress;
				}
			}

			// Gate for index 2, and through nesting for every higher index: if animalsUnlockedOnce
			// is below 3, the rest of the pass is skipped and control goes straight to the yield.
			// Index 2 maps to sprite and star slots 6, 7 and 8.
			if(stats.animalsUnlockedOnce >= 3){
				// With the 10000 flag set, index 2 shows Complete, a full bar, sprite 8 and stars
				// 6 to 8.
				if(achievementFrogCount10000){
					animalText[2].text = "Complete";
					progressBarAnimal[2].value = 1;
					animalImage[2].sprite = achievementSprite[8];
					star[8].sprite = starBright;
					star[7].sprite = starBright;
					star[6].sprite = starBright;
				}
				else if(achievementFrogCount1000){
					animalText[2].text = animal[2].count.ToString ("#,###0") + " / " + "10,000";
					// With the 1000 flag highest, a count of 7,250 gives 7250 / 10000f = 0.725 for
					// the bar, sprite 7 and stars 6 and 7.
					percentProgress = animal[2].count/10000f;
					progressBarAnimal[2].value = 1 * percentProgress;
					animalImage[2].sprite = achievementSprite[7];
					star[7].sprite = starBright;
					star[6].sprite = starBright;
				}
				else if(achievementFrogCount100){
					animalText[2].text = animal[2].count.ToString ("#,###0") + " / " + "1,000";
					// With only the 100 flag set, a count of 999 gives 0.999, so the bar sits just
					// short of full while the label still reads "999 / 1,000".
					percentProgress = animal[2].count/1000f;
					progressBarAnimal[2].value = 1 * percentProgress;
					animalImage[2].sprite = achievementSprite[6];
					star[6].sprite = starBright;
				}
				else{
					animalText[2].text = animal[2].count.ToString ("#,###0") + " / " + "100";
					animalImage[2].sprite = unknownAchievementSprite;
					percentProgress = animal[2].count/100f;
					progressBarAnimal[2].value = 1 * percentProgress;
				}

				// Index 3 needs animalsUnlockedOnce of at least 4 and uses slots 9, 10 and 11. For
				// example, a count of 3,000 with the 1000 flag highest gives "3,000 / 10,000", a
				// bar of 0.3, sprite 10 and stars 9 and 10.
				if(stats.animalsUnlockedOnce >= 4){
					if(achievementMeerkatCount10000){
						animalText[3].text = "Complete";
						progressBarAnimal[3].value = 1;
						animalImage[3].sprite = achievementSprite[11];
						star[11].sprite = starBright;
						star[10].sprite = starBright;
						star[9].sprite = starBright;
					}
					else if(achievementMeerkatCount1000){
						animalText[3].text = animal[3].count.ToString ("#,###0") + " / " + "10,000";
						percentProgress = animal[3].count/10000f;
						progressBarAnimal[3].value = 1 * percentProgress;
						animalImage[3].sprite = achievementSprite[10];
						star[10].sprite = starBright;
						star[9].sprite = starBright;
					}
					else if(achievementMeerkatCount100){
						animalText[3].text = animal[3].count.ToString ("#,###0") + " / " + "1,000";
						percentProgress = animal[3].count/1000f;
						progressBarAnimal[3].value = 1 * percentProgress;
						animalImage[3].sprite = achievementSprite[9];
						star[9].sprite = starBright;
					}
					else{
						// With no flag set, a count of 100 or more still reads against 100, for
						// example "140 / 100", with a ratio of 1.4, until the 100 flag is set
						// elsewhere.
						animalText[3].text = animal[3].count.ToString ("#,###0") + " / " + "100";
						animalImage[3].sprite = unknownAchievementSprite;
						percentProgress = animal[3].count/100f;
						progressBarAnimal[3].value = 1 * percentProgress;
					}

					// Index 4 needs animalsUnlockedOnce of at least 5 and uses slots 12, 13 and
					// 14. For example, a count of 640 with only the 100 flag set gives "640 /
					// 1,000", a bar of 0.64, sprite 12 and star 12 lit.
					if(stats.animalsUnlockedOnce >= 5){
						if(achievementSnakeCount10000){
							animalText[4].text = "Complete";
							progressBarAnimal[4].value = 1;
							animalImage[4].sprite = achievementSprite[14];
							star[14].sprite = starBright;
							star[13].sprite = starBright;
							star[12].sprite = starBright;
						}
						else if(achievementSnakeCount1000){
							animalText[4].text = animal[4].count.ToString ("#,###0") + " / " + "10,000";
							// A count of 5,000 here gives 0.5, so the middle-tier bar shows half
							// way to the 10,000 target.
							percentProgress = animal[4].count/10000f;
							progressBarAnimal[4].value = 1 * percentProgress;
							animalImage[4].sprite = achievementSprite[13];
							star[13].sprite = starBright;
							star[12].sprite = starBright;
						}
						else if(achievementSnakeCount100){
							animalText[4].text = animal[4].count.ToString ("#,###0") + " / " + "1,000";
							percentProgress = animal[4].count/1000f;
							progressBarAnimal[4].value = 1 * percentProgress;
							animalImage[4].sprite = achievementSprite[12];
							star[12].sprite = starBright;
						}
						else{
							animalText[4].text = animal[4].count.ToString ("#,###0") + " / " + "100";
							animalImage[4].sprite = unknownAchievementSprite;
							percentProgress = animal[4].count/100f;
							progressBarAnimal[4].value = 1 * percentProgress;
						}

						// Index 5 needs animalsUnlockedOnce of at least 6 and uses slots 15, 16
						// and 17. With the 10000 flag set, it shows Complete, sprite 17 and stars
						// 15 to 17, whatever the count.
						if(stats.animalsUnlockedOnce >= 6){
							if(achievementBeaverCount10000){
								animalText[5].text = "Complete";
								progressBarAnimal[5].value = 1;
								animalImage[5].sprite = achievementSprite[17];
								star[17].sprite = starBright;
								star[16].sprite = starBright;
								star[15].sprite = starBright;
							}
							else if(achievementBeaverCount1000){
								animalText[5].text = animal[5].count.ToString ("#,###0") + " / " + "10,000";
								percentProgress = animal[5].count/10000f;
								progressBarAnimal[5].value = 1 * percentProgress;
								animalImage[5].sprite = achievementSprite[16];
								star[16].sprite = starBright;
								star[15].sprite = starBright;
							}
							else if(achievementBeaverCount100){
								animalText[5].text = animal[5].count.ToString ("#,###0") + " / " + "1,000";
								percentProgress = animal[5].count/1000f;
								progressBarAnimal[5].value = 1 * percentProgress;
								animalImage[5].sprite = achievementSprite[15];
								star[15].sprite = starBright;
							}
							else{
								animalText[5].text = animal[5].count.ToString ("#,###0") + " / " + "100";
								animalImage[5].sprite = unknownAchievementSprite;
								// With no flag set, a count of 0 gives "0 / 100" and a bar of 0.
								percentProgress = animal[5].count/100f;
								progressBarAnimal[5].value = 1 * percentProgress;
							}

							// Index 6 needs animalsUnlockedOnce of at least 7 and uses slots 18,
							// 19 and 20. For example, a count of 2,048 with the 1000 flag highest
							// gives "2,048 / 10,000", a bar of 0.2048, sprite 19 and stars 18 and
							// 19.
							if(stats.animalsUnlockedOnce >= 7){
								if(achievementFlamingoCount10000){
									animalText[6].text = "Complete";
									progressBarAnimal[6].value = 1;
									animalImage[6].sprite = achievementSprite[20];
									star[20].sprite = starBright;
									star[19].sprite = starBright;
									star[18].sprite = starBright;
								}
								else if(achievementFlamingoCount1000){
									animalText[6].text = animal[6].count.ToString ("#,###0") + " / " + "10,000";
									percentProgress = animal[6].count/10000f;
									progressBarAnimal[6].value = 1 * percentProgress;
									animalImage[6].sprite = achievementSprite[19];
									star[19].sprite = starBright;
									star[18].sprite = starBright;
								}
								else if(achievementFlamingoCount100){
									animalText[6].text = animal[6].count.ToString ("#,###0") + " / " + "1,000";
									percentProgress = animal[6].count/1000f;
									progressBarAnimal[6].value = 1 * percentProgress;
									animalImage[6].sprite = achievementSprite[18];
									star[18].sprite = starBright;
								}
								else{
									animalText[6].text = animal[6].count.ToString ("#,###0") + " / " + "100";
									animalImage[6].sprite = unknownAchievementSprite;
									percentProgress = animal[6].count/100f;
									progressBarAnimal[6].value = 1 * percentProgress;
								}

								// Index 7 needs animalsUnlockedOnce of at least 8 and uses slots
								// 21, 22 and 23. For example, a count of 75 with no flag set gives
								// "75 / 100", a bar of 0.75 and the placeholder sprite, with stars
								// 21 to 23 left untouched.
								if(stats.animalsUnlockedOnce >= 8){
									if(achievementTurtleCount10000){
										animalText[7].text = "Complete";
										progressBarAnimal[7].value = 1;
										animalImage[7].sprite = achievementSprite[23];
										star[23].sprite = starBright;
										star[22].sprite = starBright;
										star[21].sprite = starBright;
									}
									else if(achievementTurtleCount1000){
										animalText[7].text = animal[7].count.ToString ("#,###0") + " / " + "10,000";
										percentProgress = animal[7].count/10000f;
										progressBarAnimal[7].value = 1 * percentProgress;
										animalImage[7].sprite = achievementSprite[22];
										star[22].sprite = starBright;
										star[21].sprite = starBright;
									}
									else if(achievementTurtleCount100){
										animalText[7].text = animal[7].count.ToString ("#,###0") + " / " + "1,000";
										percentProgress = animal[7].count/1000f;
										progressBarAnimal[7].value = 1 * percentProgress;
										animalImage[7].sprite = achievementSprite[21];
										star[21].sprite = starBright;
									}
									else{
										animalText[7].text = animal[7].count.ToString ("#,###0") + " / " + "100";
										animalImage[7].sprite = unknownAchievementSprite;
										percentProgress = animal[7].count/100f;
										progressBarAnimal[7].value = 1 * percentProgress;
									}

									// Index 8 needs animalsUnlockedOnce of at least 9 and uses
									// slots 24, 25 and 26. For example, a count of 450 with only
									// the 100 flag set gives "450 / 1,000", a bar of 0.45, sprite
									// 24 and star 24 lit.
									if(stats.animalsUnlockedOnce >= 9){
										if(achievementMonkeyCount10000){
											animalText[8].text = "Complete";
											progressBarAnimal[8].value = 1;
											animalImage[8].sprite = achievementSprite[26];
											star[26].sprite = starBright;
											star[25].sprite = starBright;
											star[24].sprite = starBright;
										}
										else if(achievementMonkeyCount1000){
											animalText[8].text = animal[8].count.ToString ("#,###0") + " / " + "10,000";
											percentProgress = animal[8].count/10000f;
											progressBarAnimal[8].value = 1 * percentProgress;
											animalImage[8].sprite = achievementSprite[25];
											star[25].sprite = starBright;
											star[24].sprite = starBright;
										}
										else if(achievementMonkeyCount100){
											animalText[8].text = animal[8].count.ToString ("#,###0") + " / " + "1,000";
											percentProgress = animal[8].count/1000f;
											progressBarAnimal[8].value = 1 * percentProgress;
											animalImage[8].sprite = achievementSprite[24];
											star[24].sprite = starBright;
										}
										else{
											animalText[8].text = animal[8].count.ToString ("#,###0") + " / " + "100";
											animalImage[8].sprite = unknownAchievementSprite;
											percentProgress = animal[8].count/100f;
											progressBarAnimal[8].value = 1 * percentProgress;
										}

										// Index 9 needs animalsUnlockedOnce of at least 10 and
										// uses slots 27, 28 and 29. With the 10000 flag set, it
										// shows Complete, a full bar, sprite 29 and stars 27 to
										// 29.
										if(stats.animalsUnlockedOnce >= 10){
											if(achievementFoxCount10000){
												animalText[9].text = "Complete";
												progressBarAnimal[9].value = 1;
												animalImage[9].sprite = achievementSprite[29];
												star[29].sprite = starBright;
												star[28].sprite = starBright;
												star[27].sprite = starBright;
											}
											else if(achievementFoxCount1000){
												animalText[9].text = animal[9].count.ToString ("#,###0") + " / " + "10,000";
												percentProgress = animal[9].count/10000f;
												progressBarAnimal[9].value = 1 * percentProgress;
												animalImage[9].sprite = achievementSprite[28];
												star[28].sprite = starBright;
												star[27].sprite = starBright;
											}
											else if(achievementFoxCount100){
												animalText[9].text = animal[9].count.ToString ("#,###0") + " / " + "1,000";
												percentProgress = animal[9].count/1000f;
												progressBarAnimal[9].value = 1 * percentProgress;
												animalImage[9].sprite = achievementSprite[27];
												star[27].sprite = starBright;
											}
											else{
												animalText[9].text = animal[9].count.ToString ("#,###0") + " / " + "100";
												animalImage[9].sprite = unknownAchievementSprite;
												percentProgress = animal[9].count/100f;
												progressBarAnimal[9].value = 1 * percentProgress;
											}

											// Index 10 needs animalsUnlockedOnce of at least 11
											// and uses slots 30, 31 and 32. For example, a count
											// of 9,900 with the 1000 flag highest gives "9,900 /
											// 10,000", a bar of 0.99, sprite 31 and stars 30 and
											// 31.
											if(stats.animalsUnlockedOnce >= 11){
												if(achievementPenguinCount10000){
													animalText[10].text = "Complete";
													progressBarAnimal[10].value = 1;
													animalImage[10].sprite = achievementSprite[32];
													star[32].sprite = starBright;
													star[31].sprite = starBright;
													star[30].sprite = starBright;
												}
												else if(achievementPenguinCount1000){
													animalText[10].text = animal[10].count.ToString ("#,###0") + " / " + "10,000";
													percentProgress = animal[10].count/10000f;
													progressBarAnimal[10].value = 1 * percentProgress;
													animalImage[10].sprite = achievementSprite[31];
													star[31].sprite = starBright;
													star[30].sprite = starBright;
												}
												else if(achievementPenguinCount100){
													animalText[10].text = animal[10].count.ToString ("#,###0") + " / " + "1,000";
													percentProgress = animal[10].count/1000f;
													progressBarAnimal[10].value = 1 * percentProgress;
													animalImage[10].sprite = achievementSprite[30];
													star[30].sprite = starBright;
												}
												else{
													animalText[10].text = animal[10].count.ToString ("#,###0") + " / " + "100";
													animalImage[10].sprite = unknownAchievementSprite;
													percentProgress = animal[10].count/100f;
													progressBarAnimal[10].value = 1 * percentProgress;
												}

												// Index 11 needs animalsUnlockedOnce of at least 12
												// and uses slots 33, 34 and 35. For example, a count
												// of 5 with no flag set gives "5 / 100", a bar of
												// 0.05 and the placeholder sprite.
												if(stats.animalsUnlockedOnce >= 12){
													if(achievementToucanCount10000){
														animalText[11].text = "Complete";
														progressBarAnimal[11].value = 1;
														animalImage[11].sprite = achievementSprite[35];
														star[35].sprite = starBright;
														star[34].sprite = starBright;
														star[33].sprite = starBright;
													}
													else if(achievementToucanCount1000){
														animalText[11].text = animal[11].count.ToString ("#,###0") + " / " + "10,000";
														percentProgress = animal[11].count/10000f;
														progressBarAnimal[11].value = 1 * percentProgress;
														animalImage[11].sprite = achievementSprite[34];
														star[34].sprite = starBright;
														star[33].sprite = starBright;
													}
													else if(achievementToucanCount100){
														animalText[11].text = animal[11].count.ToString ("#,###0") + " / " + "1,000";
														percentProgress = animal[11].count/1000f;
														progressBarAnimal[11].value = 1 * percentProgress;
														animalImage[11].sprite = achievementSprite[33];
														star[33].sprite = starBright;
													}
													else{
														animalText[11].text = animal[11].count.ToString ("#,###0") + " / " + "100";
														animalImage[11].sprite = unknownAchievementSprite;
														percentProgress = animal[11].count/100f;
														progressBarAnimal[11].value = 1 * percentProgress;
													}

													// Index 12 needs animalsUnlockedOnce of at least 13
													// and uses slots 36, 37 and 38. For example, a count
													// of 1,000 with only the 100 flag set gives "1,000 /
													// 1,000" and a full bar, while the sprite stays at
													// 36 until the 1000 flag is set.
													if(stats.animalsUnlockedOnce >= 13){
														if(achievementCrocodileCount10000){
															animalText[12].text = "Complete";
															progressBarAnimal[12].value = 1;
															animalImage[12].sprite = achievementSprite[38];
															star[38].sprite = starBright;
															star[37].sprite = starBright;
															star[36].sprite = starBright;
														}
														else if(achievementCrocodileCount1000){
															animalText[12].text = animal[12].count.ToString ("#,###0") + " / " + "10,000";
															percentProgress = animal[12].count/10000f;
															progressBarAnimal[12].value = 1 * percentProgress;
															animalImage[12].sprite = achievementSprite[37];
															star[37].sprite = starBright;
															star[36].sprite = starBright;
														}
														else if(achievementCrocodileCount100){
															animalText[12].text = animal[12].count.ToString ("#,###0") + " / " + "1,000";
															percentProgress = animal[12].count/1000f;
															progressBarAnimal[12].value = 1 * percentProgress;
															animalImage[12].sprite = achievementSprite[36];
															star[36].sprite = starBright;
														}
														else{
															animalText[12].text = animal[12].count.ToString ("#,###0") + " / " + "100";
															animalImage[12].sprite = unknownAchievementSprite;
															percentProgress = animal[12].count/100f;
															progressBarAnimal[12].value = 1 * percentProgress;
														}

														// Index 13 needs animalsUnlockedOnce of at least 14
														// and uses slots 39, 40 and 41. With the 10000 flag
														// set, it shows Complete, sprite 41 and stars 39 to
														// 41.
														if(stats.animalsUnlockedOnce >= 14){
															if(achievementKiwiCount10000){
																animalText[13].text = "Complete";
																progressBarAnimal[13].value = 1;
																animalImage[13].sprite = achievementSprite[41];
																star[41].sprite = starBright;
																star[40].sprite = starBright;
																star[39].sprite = starBright;
															}
															else if(achievementKiwiCount1000){
																animalText[13].text = animal[13].count.ToString ("#,###0") + " / " + "10,000";
																percentProgress = animal[13].count/10000f;
																progressBarAnimal[13].value = 1 * percentProgress;
																animalImage[13].sprite = achievementSprite[40];
																star[40].sprite = starBright;
																star[39].sprite = starBright;
															}
															else if(achievementKiwiCount100){
																animalText[13].text = animal[13].count.ToString ("#,###0") + " / " + "1,000";
																percentProgress = animal[13].count/1000f;
																progressBarAnimal[13].value = 1 * percentProgress;
																animalImage[13].sprite = achievementSprite[39];
																star[39].sprite = starBright;
															}
															else{
																animalText[13].text = animal[13].count.ToString ("#,###0") + " / " + "100";
																animalImage[13].sprite = unknownAchievementSprite;
																percentProgress = animal[13].count/100f;
																progressBarAnimal[13].value = 1 * percentProgress;
															}

															// Index 14 needs animalsUnlockedOnce of at least 15
															// and uses slots 42, 43 and 44. For example, a count
															// of 6,600 with the 1000 flag highest gives "6,600 /
															// 10,000", a bar of 0.66, sprite 43 and stars 42 and
															// 43.
															if(stats.animalsUnlockedOnce >= 15){
																if(achievementMountainGoatCount10000){
																	animalText[14].text = "Complete";
																	progressBarAnimal[14].value = 1;
																	animalImage[14].sprite = achievementSprite[44];
																	star[44].sprite = starBright;
																	star[43].sprite = starBright;
																	star[42].sprite = starBright;
																}
																else if(achievementMountainGoatCount1000){
																	animalText[14].text = animal[14].count.ToString ("#,###0") + " / " + "10,000";
																	percentProgress = animal[14].count/10000f;
																	progressBarAnimal[14].value = 1 * percentProgress;
																	animalImage[14].sprite = achievementSprite[43];
																	star[43].sprite = starBright;
																	star[42].sprite = starBright;
																}
																else if(achievementMountainGoatCount100){
																	animalText[14].text = animal[14].count.ToString ("#,###0") + " / " + "1,000";
																	percentProgress = animal[14].count/1000f;
																	progressBarAnimal[14].value = 1 * percentProgress;
																	animalImage[14].sprite = achievementSprite[42];
																	star[42].sprite = starBright;
																}
																else{
																	animalText[14].text = animal[14].count.ToString ("#,###0") + " / " + "100";
																	animalImage[14].sprite = unknownAchievementSprite;
																	percentProgress = animal[14].count/100f;
																	progressBarAnimal[14].value = 1 * percentProgress;
																}

																// Index 15 needs animalsUnlockedOnce of at least 16
																// and uses slots 45, 46 and 47. For example, a count
																// of 300 with only the 100 flag set gives "300 /
																// 1,000", a bar of 0.3, sprite 45 and star 45 lit.
																if(stats.animalsUnlockedOnce >= 16){
																	if(achievementEchidnaCount10000){
																		animalText[15].text = "Complete";
																		progressBarAnimal[15].value = 1;
																		animalImage[15].sprite = achievementSprite[47];
																		star[47].sprite = starBright;
																		star[46].sprite = starBright;
																		star[45].sprite = starBright;
																	}
																	else if(achievementEchidnaCount1000){
																		animalText[15].text = animal[15].count.ToString ("#,###0") + " / " + "10,000";
																		percentProgress = animal[15].count/10000f;
																		progressBarAnimal[15].value = 1 * percentProgress;
																		animalImage[15].sprite = achievementSprite[46];
																		star[46].sprite = starBright;
																		star[45].sprite = starBright;
																	}
																	else if(achievementEchidnaCount100){
																		animalText[15].text = animal[15].count.ToString ("#,###0") + " / " + "1,000";
																		percentProgress = animal[15].count/1000f;
																		progressBarAnimal[15].value = 1 * percentProgress;
																		animalImage[15].sprite = achievementSprite[45];
																		star[45].sprite = starBright;
																	}
																	else{
																		animalText[15].text = animal[15].count.ToString ("#,###0") + " / " + "100";
																		animalImage[15].sprite = unknownAchievementSprite;
																		percentProgress = animal[15].count/100f;
																		progressBarAnimal[15].value = 1 * percentProgress;
																	}

																	// Index 16 needs animalsUnlockedOnce of at least 17
																	// and uses slots 48, 49 and 50. For example, a count
																	// of 50 with no flag set gives "50 / 100", a bar of
																	// 0.5 and the placeholder sprite.
																	if(stats.animalsUnlockedOnce >= 17){
																		if(achievementDolphinCount10000){
																			animalText[16].text = "Complete";
																			progressBarAnimal[16].value = 1;
																			animalImage[16].sprite = achievementSprite[50];
																			star[50].sprite = starBright;
																			star[49].sprite = starBright;
																			star[48].sprite = starBright;
																		}
																		else if(achievementDolphinCount1000){
																			animalText[16].text = animal[16].count.ToString ("#,###0") + " / " + "10,000";
																			percentProgress = animal[16].count/10000f;
																			progressBarAnimal[16].value = 1 * percentProgress;
																			animalImage[16].sprite = achievementSprite[49];
																			star[49].sprite = starBright;
																			star[48].sprite = starBright;
																		}
																		else if(achievementDolphinCount100){
																			animalText[16].text = animal[16].count.ToString ("#,###0") + " / " + "1,000";
																			percentProgress = animal[16].count/1000f;
																			progressBarAnimal[16].value = 1 * percentProgress;
																			animalImage[16].sprite = achievementSprite[48];
																			star[48].sprite = starBright;
																		}
																		else{
																			animalText[16].text = animal[16].count.ToString ("#,###0") + " / " + "100";
																			animalImage[16].sprite = unknownAchievementSprite;
																			percentProgress = animal[16].count/100f;
																			progressBarAnimal[16].value = 1 * percentProgress;
																		}

																		// Index 17 needs animalsUnlockedOnce of at least 18
																		// and uses slots 51, 52 and 53. With the 10000 flag
																		// set, it shows Complete, sprite 53 and stars 51 to
																		// 53.
																		if(stats.animalsUnlockedOnce >= 18){
																			if(achievementBearCount10000){
																				animalText[17].text = "Complete";
																				progressBarAnimal[17].value = 1;
																				animalImage[17].sprite = achievementSprite[53];
																				star[53].sprite = starBright;
																				star[52].sprite = starBright;
																				star[51].sprite = starBright;
																			}
																			else if(achievementBearCount1000){
																				animalText[17].text = animal[17].count.ToString ("#,###0") + " / " + "10,000";
																				percentProgress = animal[17].count/10000f;
																				progressBarAnimal[17].value = 1 * percentProgress;
																				animalImage[17].sprite = achievementSprite[52];
																				star[52].sprite = starBright;
																				star[51].sprite = starBright;
																			}
																			else if(achievementBearCount100){
																				animalText[17].text = animal[17].count.ToString ("#,###0") + " / " + "1,000";
																				percentProgress = animal[17].count/1000f;
																				progressBarAnimal[17].value = 1 * percentProgress;
																				animalImage[17].sprite = achievementSprite[51];
																				star[51].sprite = starBright;
																			}
																			else{
																				animalText[17].text = animal[17].count.ToString ("#,###0") + " / " + "100";
																				animalImage[17].sprite = unknownAchievementSprite;
																				percentProgress = animal[17].count/100f;
																				progressBarAnimal[17].value = 1 * percentProgress;
																			}

																			// Index 18 needs animalsUnlockedOnce of at least 19
																			// and uses slots 54, 55 and 56. For example, a count
																			// of 1,234 with the 1000 flag highest gives "1,234 /
																			// 10,000", a bar of 0.1234, sprite 55 and stars 54
																			// and 55.
																			if(stats.animalsUnlockedOnce >= 19){
																				if(achievementPlatypusCount10000){
																					animalText[18].text = "Complete";
																					progressBarAnimal[18].value = 1;
																					animalImage[18].sprite = achievementSprite[56];
																					star[56].sprite = starBright;
																					star[55].sprite = starBright;
																					star[54].sprite = starBright;
																				}
																				else if(achievementPlatypusCount1000){
																					animalText[18].text = animal[18].count.ToString ("#,###0") + " / " + "10,000";
																					percentProgress = animal[18].count/10000f;
																					progressBarAnimal[18].value = 1 * percentProgress;
																					animalImage[18].sprite = achievementSprite[55];
																					star[55].sprite = starBright;
																					star[54].sprite = starBright;
																				}
																				else if(achievementPlatypusCount100){
																					animalText[18].text = animal[18].count.ToString ("#,###0") + " / " + "1,000";
																					percentProgress = animal[18].count/1000f;
																					progressBarAnimal[18].value = 1 * percentProgress;
																					animalImage[18].sprite = achievementSprite[54];
																					star[54].sprite = starBright;
																				}
																				else{
																					animalText[18].text = animal[18].count.ToString ("#,###0") + " / " + "100";
																					animalImage[18].sprite = unknownAchievementSprite;
																					percentProgress = animal[18].count/100f;
																					progressBarAnimal[18].value = 1 * percentProgress;
																				}

																				// Index 19 needs animalsUnlockedOnce of at least 20
																				// and uses slots 57, 58 and 59. For example, a count
																				// of 700 with only the 100 flag set gives "700 /
																				// 1,000", a bar of 0.7, sprite 57 and star 57 lit.
																				if(stats.animalsUnlockedOnce >= 20){
																					if(achievementSharkCount10000){
																						animalText[19].text = "Complete";
																						progressBarAnimal[19].value = 1;
																						animalImage[19].sprite = achievementSprite[59];
																						star[59].sprite = starBright;
																						star[58].sprite = starBright;
																						star[57].sprite = starBright;
																					}
																					else if(achievementSharkCount1000){
																						animalText[19].text = animal[19].count.ToString ("#,###0") + " / " + "10,000";
																						percentProgress = animal[19].count/10000f;
																						progressBarAnimal[19].value = 1 * percentProgress;
																						animalImage[19].sprite = achievementSprite[58];
																						star[58].sprite = starBright;
																						star[57].sprite = starBright;
																					}
																					else if(achievementSharkCount100){
																						animalText[19].text = animal[19].count.ToString ("#,###0") + " / " + "1,000";
																						percentProgress = animal[19].count/1000f;
																						progressBarAnimal[19].value = 1 * percentProgress;
																						animalImage[19].sprite = achievementSprite[57];
																						star[57].sprite = starBright;
																					}
																					else{
																						animalText[19].text = animal[19].count.ToString ("#,###0") + " / " + "100";
																						animalImage[19].sprite = unknownAchievementSprite;
																						percentProgress = animal[19].count/100f;
																						progressBarAnimal[19].value = 1 * percentProgress;
																					}

																					// Index 20 needs animalsUnlockedOnce of at least 21
																					// and uses slots 60, 61 and 62. For example, a count
																					// of 99 with no flag set gives "99 / 100", a bar of
																					// 0.99 and the placeholder sprite.
																					if(stats.animalsUnlockedOnce >= 21){
																						if(achievementWombatCount10000){
																							animalText[20].text = "Complete";
																							progressBarAnimal[20].value = 1;
																							animalImage[20].sprite = achievementSprite[62];
																							star[62].sprite = starBright;
																							star[61].sprite = starBright;
																							star[60].sprite = starBright;
																						}
																						else if(achievementWombatCount1000){
																							animalText[20].text = animal[20].count.ToString ("#,###0") + " / " + "10,000";
																							percentProgress = animal[20].count/10000f;
																							progressBarAnimal[20].value = 1 * percentProgress;
																							animalImage[20].sprite = achievementSprite[61];
																							star[61].sprite = starBright;
																							star[60].sprite = starBright;
																						}
																						else if(achievementWombatCount100){
																							animalText[20].text = animal[20].count.ToString ("#,###0") + " / " + "1,000";
																							percentProgress = animal[20].count/1000f;
																							progressBarAnimal[20].value = 1 * percentProgress;
																							animalImage[20].sprite = achievementSprite[60];
																							star[60].sprite = starBright;
																						}
																						else{
																							animalText[20].text = animal[20].count.ToString ("#,###0") + " / " + "100";
																							animalImage[20].sprite = unknownAchievementSprite;
																							percentProgress = animal[20].count/100f;
																							progressBarAnimal[20].value = 1 * percentProgress;
																						}

																						// Index 21 needs animalsUnlockedOnce of at least 22
																						// and uses slots 63, 64 and 65. With the 10000 flag
																						// set, it shows Complete, a full bar, sprite 65 and
																						// stars 63 to 65.
																						if(stats.animalsUnlockedOnce >= 22){
																							if(achievementZebraCount10000){
																								animalText[21].text = "Complete";
																								progressBarAnimal[21].value = 1;
																								animalImage[21].sprite = achievementSprite[65];
																								star[65].sprite = starBright;
																								star[64].sprite = starBright;
																								star[63].sprite = starBright;
																							}
																							else if(achievementZebraCount1000){
																								animalText[21].text = animal[21].count.ToString ("#,###0") + " / " + "10,000";
																								percentProgress = animal[21].count/10000f;
																								progressBarAnimal[21].value = 1 * percentProgress;
																								animalImage[21].sprite = achievementSprite[64];
																								star[64].sprite = starBright;
																								star[63].sprite = starBright;
																							}
																							else if(achievementZebraCount100){
																								animalText[21].text = animal[21].count.ToString ("#,###0") + " / " + "1,000";
																								percentProgress = animal[21].count/1000f;
																								progressBarAnimal[21].value = 1 * percentProgress;
																								animalImage[21].sprite = achievementSprite[63];
																								star[63].sprite = starBright;
																							}
																							else{
																								animalText[21].text = animal[21].count.ToString ("#,###0") + " / " + "100";
																								animalImage[21].sprite = unknownAchievementSprite;
																								percentProgress = animal[21].count/100f;
																								progressBarAnimal[21].value = 1 * percentProgress;
																							}

																							// Index 22 needs animalsUnlockedOnce of at least 23
																							// and uses slots 66, 67 and 68. For example, a count
																							// of 8,000 with the 1000 flag highest gives "8,000 /
																							// 10,000", a bar of 0.8, sprite 67 and stars 66 and
																							// 67.
																							if(stats.animalsUnlockedOnce >= 23){
																								if(achievementKoalaCount10000){
																									animalText[22].text = "Complete";
																									progressBarAnimal[22].value = 1;
																									animalImage[22].sprite = achievementSprite[68];
																									star[68].sprite = starBright;
																									star[67].sprite = starBright;
																									star[66].sprite = starBright;
																								}
																								else if(achievementKoalaCount1000){
																									animalText[22].text = animal[22].count.ToString ("#,###0") + " / " + "10,000";
																									percentProgress = animal[22].count/10000f;
																									progressBarAnimal[22].value = 1 * percentProgress;
																									animalImage[22].sprite = achievementSprite[67];
																									star[67].sprite = starBright;
																									star[66].sprite = starBright;
																								}
																								else if(achievementKoalaCount100){
																									animalText[22].text = animal[22].count.ToString ("#,###0") + " / " + "1,000";
																									percentProgress = animal[22].count/1000f;
																									progressBarAnimal[22].value = 1 * percentProgress;
																									animalImage[22].sprite = achievementSprite[66];
																									star[66].sprite = starBright;
																								}
																								else{
																									animalText[22].text = animal[22].count.ToString ("#,###0") + " / " + "100";
																									animalImage[22].sprite = unknownAchievementSprite;
																									percentProgress = animal[22].count/100f;
																									progressBarAnimal[22].value = 1 * percentProgress;
																								}

																								// Index 23 needs animalsUnlockedOnce of at least 24
																								// and uses slots 69, 70 and 71. For example, a count
																								// of 150 with only the 100 flag set gives "150 /
																								// 1,000", a bar of 0.15, sprite 69 and star 69 lit.
																								if(stats.animalsUnlockedOnce >= 24){
																									if(achievementKangarooCount10000){
																										animalText[23].text = "Complete";
																										progressBarAnimal[23].value = 1;
																										animalImage[23].sprite = achievementSprite[71];
																										star[71].sprite = starBright;
																										star[70].sprite = starBright;
																										star[69].sprite = starBright;
																									}
																									else if(achievementKangarooCount1000){
																										animalText[23].text = animal[23].count.ToString ("#,###0") + " / " + "10,000";
																										percentProgress = animal[23].count/10000f;
																										progressBarAnimal[23].value = 1 * percentProgress;
																										animalImage[23].sprite = achievementSprite[70];
																										star[70].sprite = starBright;
																										star[69].sprite = starBright;
																									}
																									else if(achievementKangarooCount100){
																										animalText[23].text = animal[23].count.ToString ("#,###0") + " / " + "1,000";
																										percentProgress = animal[23].count/1000f;
																										progressBarAnimal[23].value = 1 * percentProgress;
																										animalImage[23].sprite = achievementSprite[69];
																										star[69].sprite = starBright;
																									}
																									else{
																										animalText[23].text = animal[23].count.ToString ("#,###0") + " / " + "100";
																										animalImage[23].sprite = unknownAchievementSprite;
																										percentProgress = animal[23].count/100f;
																										progressBarAnimal[23].value = 1 * percentProgress;
																									}

																									// Index 24 needs animalsUnlockedOnce of at least 25
																									// and uses slots 72, 73 and 74. For example, a count
																									// of 20 with no flag set gives "20 / 100", a bar of
																									// 0.2 and the placeholder sprite.
																									if(stats.animalsUnlockedOnce >= 25){
																										if(achievementHippoCount10000){
																											animalText[24].text = "Complete";
																											progressBarAnimal[24].value = 1;
																											animalImage[24].sprite = achievementSprite[74];
																											star[74].sprite = starBright;
																											star[73].sprite = starBright;
																											star[72].sprite = starBright;
																										}
																										else if(achievementHippoCount1000){
																											animalText[24].text = animal[24].count.ToString ("#,###0") + " / " + "10,000";
																											percentProgress = animal[24].count/10000f;
																											progressBarAnimal[24].value = 1 * percentProgress;
																											animalImage[24].sprite = achievementSprite[73];
																											star[73].sprite = starBright;
																											star[72].sprite = starBright;
																										}
																										else if(achievementHippoCount100){
																											animalText[24].text = animal[24].count.ToString ("#,###0") + " / " + "1,000";
																											percentProgress = animal[24].count/1000f;
																											progressBarAnimal[24].value = 1 * percentProgress;
																											animalImage[24].sprite = achievementSprite[72];
																											star[72].sprite = starBright;
																										}
																										else{
																											animalText[24].text = animal[24].count.ToString ("#,###0") + " / " + "100";
																											animalImage[24].sprite = unknownAchievementSprite;
																											percentProgress = animal[24].count/100f;
																											progressBarAnimal[24].value = 1 * percentProgress;
																										}

																										// Index 25 needs animalsUnlockedOnce of at least 26
																										// and uses slots 75, 76 and 77. With the 10000 flag
																										// set, it shows Complete, sprite 77 and stars 75 to
																										// 77.
																										if(stats.animalsUnlockedOnce >= 26){
																											if(achievementGiraffeCount10000){
																												animalText[25].text = "Complete";
																												progressBarAnimal[25].value = 1;
																												animalImage[25].sprite = achievementSprite[77];
																												star[77].sprite = starBright;
																												star[76].sprite = starBright;
																												star[75].sprite = starBright;
																											}
																											else if(achievementGiraffeCount1000){
																												animalText[25].text = animal[25].count.ToString ("#,###0") + " / " + "10,000";
																												percentProgress = animal[25].count/10000f;
																												progressBarAnimal[25].value = 1 * percentProgress;
																												animalImage[25].sprite = achievementSprite[76];
																												star[76].sprite = starBright;
																												star[75].sprite = starBright;
																											}
																											else if(achievementGiraffeCount100){
																												animalText[25].text = animal[25].count.ToString ("#,###0") + " / " + "1,000";
																												percentProgress = animal[25].count/1000f;
																												progressBarAnimal[25].value = 1 * percentProgress;
																												animalImage[25].sprite = achievementSprite[75];
																												star[75].sprite = starBright;
																											}
																											else{
																												animalText[25].text = animal[25].count.ToString ("#,###0") + " / " + "100";
																												animalImage[25].sprite = unknownAchievementSprite;
																												percentProgress = animal[25].count/100f;
																												progressBarAnimal[25].value = 1 * percentProgress;
																											}

																											// Index 26 needs animalsUnlockedOnce of at least 27
																											// and uses slots 78, 79 and 80. For example, a count
																											// of 2,500 with the 1000 flag highest gives "2,500 /
																											// 10,000", a bar of 0.25, sprite 79 and stars 78 and
																											// 79.
																											if(stats.animalsUnlockedOnce >= 27){
																												if(achievementJaguarCount10000){
																													animalText[26].text = "Complete";
																													progressBarAnimal[26].value = 1;
																													animalImage[26].sprite = achievementSprite[80];
																													star[80].sprite = starBright;
																													star[79].sprite = starBright;
																													star[78].sprite = starBright;
																												}
																												else if(achievementJaguarCount1000){
																													animalText[26].text = animal[26].count.ToString ("#,###0") + " / " + "10,000";
																													percentProgress = animal[26].count/10000f;
																													progressBarAnimal[26].value = 1 * percentProgress;
																													animalImage[26].sprite = achievementSprite[79];
																													star[79].sprite = starBright;
																													star[78].sprite = starBright;
																												}
																												else if(achievementJaguarCount100){
																													animalText[26].text = animal[26].count.ToString ("#,###0") + " / " + "1,000";
																													percentProgress = animal[26].count/1000f;
																													progressBarAnimal[26].value = 1 * percentProgress;
																													animalImage[26].sprite = achievementSprite[78];
																													star[78].sprite = starBright;
																												}
																												else{
																													animalText[26].text = animal[26].count.ToString ("#,###0") + " / " + "100";
																													animalImage[26].sprite = unknownAchievementSprite;
																													percentProgress = animal[26].count/100f;
																													progressBarAnimal[26].value = 1 * percentProgress;
																												}

																												// Index 27 needs animalsUnlockedOnce of at least 28
																												// and uses slots 81, 82 and 83. For example, a count
																												// of 555 with only the 100 flag set gives "555 /
																												// 1,000", a bar of 0.555, sprite 81 and star 81 lit.
																												if(stats.animalsUnlockedOnce >= 28){
																													if(achievementRhinoCount10000){
																														animalText[27].text = "Complete";
																														progressBarAnimal[27].value = 1;
																														animalImage[27].sprite = achievementSprite[83];
																														star[83].sprite = starBright;
																														star[82].sprite = starBright;
																														star[81].sprite = starBright;
																													}
																													else if(achievementRhinoCount1000){
																														animalText[27].text = animal[27].count.ToString ("#,###0") + " / " + "10,000";
																														percentProgress = animal[27].count/10000f;
																														progressBarAnimal[27].value = 1 * percentProgress;
																														animalImage[27].sprite = achievementSprite[82];
																														star[82].sprite = starBright;
																														star[81].sprite = starBright;
																													}
																													else if(achievementRhinoCount100){
																														animalText[27].text = animal[27].count.ToString ("#,###0") + " / " + "1,000";
																														percentProgress = animal[27].count/1000f;
																														progressBarAnimal[27].value = 1 * percentProgress;
																														animalImage[27].sprite = achievementSprite[81];
																														star[81].sprite = starBright;
																													}
																													else{
																														animalText[27].text = animal[27].count.ToString ("#,###0") + " / " + "100";
																														animalImage[27].sprite = unknownAchievementSprite;
																														percentProgress = animal[27].count/100f;
																														progressBarAnimal[27].value = 1 * percentProgress;
																													}

																													// Index 28 needs animalsUnlockedOnce of at least 29
																													// and uses slots 84, 85 and 86. For example, a count
																													// of 1 with no flag set gives "1 / 100", a bar of
																													// 0.01 and the placeholder sprite.
																													if(stats.animalsUnlockedOnce >= 29){
																														if(achievementTigerCount10000){
																															animalText[28].text = "Complete";
																															progressBarAnimal[28].value = 1;
																															animalImage[28].sprite = achievementSprite[86];
																															star[86].sprite = starBright;
																															star[85].sprite = starBright;
																															star[84].sprite = starBright;
																														}
																														else if(achievementTigerCount1000){
																															animalText[28].text = animal[28].count.ToString ("#,###0") + " / " + "10,000";
																															percentProgress = animal[28].count/10000f;
																															progressBarAnimal[28].value = 1 * percentProgress;
																															animalImage[28].sprite = achievementSprite[85];
																															star[85].sprite = starBright;
																															star[84].sprite = starBright;
																														}
																														else if(achievementTigerCount100){
																															animalText[28].text = animal[28].count.ToString ("#,###0") + " / " + "1,000";
																															percentProgress = animal[28].count/1000f;
																															progressBarAnimal[28].value = 1 * percentProgress;
																															animalImage[28].sprite = achievementSprite[84];
																															star[84].sprite = starBright;
																														}
																														else{
																															animalText[28].text = animal[28].count.ToString ("#,###0") + " / " + "100";
																															animalImage[28].sprite = unknownAchievementSprite;
																															percentProgress = animal[28].count/100f;
																															progressBarAnimal[28].value = 1 * percentProgress;
																														}

																														// Index 29 needs animalsUnlockedOnce of at least 30
																														// and uses slots 87, 88 and 89. With the 10000 flag
																														// set, it shows Complete, a full bar, sprite 89 and
																														// stars 87 to 89.
																														if(stats.animalsUnlockedOnce >= 30){
																															if(achievementWhaleCount10000){
																																animalText[29].text = "Complete";
																																progressBarAnimal[29].value = 1;
																																animalImage[29].sprite = achievementSprite[89];
																																star[89].sprite = starBright;
																																star[88].sprite = starBright;
																																star[87].sprite = starBright;
																															}
																															else if(achievementWhaleCount1000){
																																animalText[29].text = animal[29].count.ToString ("#,###0") + " / " + "10,000";
																																percentProgress = animal[29].count/10000f;
																																progressBarAnimal[29].value = 1 * percentProgress;
																																animalImage[29].sprite = achievementSprite[88];
																																star[88].sprite = starBright;
																																star[87].sprite = starBright;
																															}
																															else if(achievementWhaleCount100){
																																animalText[29].text = animal[29].count.ToString ("#,###0") + " / " + "1,000";
																																percentProgress = animal[29].count/1000f;
																																progressBarAnimal[29].value = 1 * percentProgress;
																																animalImage[29].sprite = achievementSprite[87];
																																star[87].sprite = starBright;
																															}
																															else{
																																animalText[29].text = animal[29].count.ToString ("#,###0") + " / " + "100";
																																animalImage[29].sprite = unknownAchievementSprite;
																																percentProgress = animal[29].count/100f;
																																progressBarAnimal[29].value = 1 * percentProgress;
																															}

																															// Index 30 needs animalsUnlockedOnce of at least 31
																															// and uses slots 90, 91 and 92. For example, a count
																															// of 4,000 with the 1000 flag highest gives "4,000 /
																															// 10,000", a bar of 0.4, sprite 91 and stars 90 and
																															// 91.
																															if(stats.animalsUnlockedOnce >= 31){
																																if(achievementElephantCount10000){
																																	animalText[30].text = "Complete";
																																	progressBarAnimal[30].value = 1;
																																	animalImage[30].sprite = achievementSprite[92];
																																	star[92].sprite = starBright;
																																	star[91].sprite = starBright;
																																	star[90].sprite = starBright;
																																}
																																else if(achievementElephantCount1000){
																																	animalText[30].text = animal[30].count.ToString ("#,###0") + " / " + "10,000";
																																	percentProgress = animal[30].count/10000f;
																																	progressBarAnimal[30].value = 1 * percentProgress;
																																	animalImage[30].sprite = achievementSprite[91];
																																	star[91].sprite = starBright;
																																	star[90].sprite = starBright;
																																}
																																else if(achievementElephantCount100){
																																	animalText[30].text = animal[30].count.ToString ("#,###0") + " / " + "1,000";
																																	percentProgress = animal[30].count/1000f;
																																	progressBarAnimal[30].value = 1 * percentProgress;
																																	animalImage[30].sprite = achievementSprite[90];
																																	star[90].sprite = starBright;
																																}
																																else{
																																	animalText[30].text = animal[30].count.ToString ("#,###0") + " / " + "100";
																																	animalImage[30].sprite = unknownAchievementSprite;
																																	percentProgress = animal[30].count/100f;
																																	progressBarAnimal[30].value = 1 * percentProgress;
																																}

																																// Index 31 needs animalsUnlockedOnce of at least 32
																																// and uses slots 93, 94 and 95. For example, a count
																																// of 880 with only the 100 flag set gives "880 /
																																// 1,000", a bar of 0.88, sprite 93 and star 93 lit.
																																if(stats.animalsUnlockedOnce >= 32){
																																	if(achievementGorillaCount10000){
																																		animalText[31].text = "Complete";
																																		progressBarAnimal[31].value = 1;
																																		animalImage[31].sprite = achievementSprite[95];
																																		star[95].sprite = starBright;
																																		star[94].sprite = starBright;
																																		star[93].sprite = starBright;
																																	}
																																	else if(achievementGorillaCount1000){
																																		animalText[31].text = animal[31].count.ToString ("#,###0") + " / " + "10,000";
																																		percentProgress = animal[31].count/10000f;
																																		progressBarAnimal[31].value = 1 * percentProgress;
																																		animalImage[31].sprite = achievementSprite[94];
																																		star[94].sprite = starBright;
																																		star[93].sprite = starBright;
																																	}
																																	else if(achievementGorillaCount100){
																																		animalText[31].text = animal[31].count.ToString ("#,###0") + " / " + "1,000";
																																		percentProgress = animal[31].count/1000f;
																																		progressBarAnimal[31].value = 1 * percentProgress;
																																		animalImage[31].sprite = achievementSprite[93];
																																		star[93].sprite = starBright;
																																	}
																																	else{
																																		animalText[31].text = animal[31].count.ToString ("#,###0") + " / " + "100";
																																		animalImage[31].sprite = unknownAchievementSprite;
																																		percentProgress = animal[31].count/100f;
																																		progressBarAnimal[31].value = 1 * percentProgress;
																																	}

																																	// Index 32 needs animalsUnlockedOnce of at least 33
																																	// and uses slots 96, 97 and 98. For example, a count
																																	// of 64 with no flag set gives "64 / 100", a bar of
																																	// 0.64 and the placeholder sprite.
																																	if(stats.animalsUnlockedOnce >= 33){
																																		if(achievementLionCount10000){
																																			animalText[32].text = "Complete";
																																			progressBarAnimal[32].value = 1;
																																			animalImage[32].sprite = achievementSprite[98];
																																			star[98].sprite = starBright;
																																			star[97].sprite = starBright;
																																			star[96].sprite = starBright;
																																		}
																																		else if(achievementLionCount1000){
																																			animalText[32].text = animal[32].count.ToString ("#,###0") + " / " + "10,000";
																																			percentProgress = animal[32].count/10000f;
																																			progressBarAnimal[32].value = 1 * percentProgress;
																																			animalImage[32].sprite = achievementSprite[97];
																																			star[97].sprite = starBright;
																																			star[96].sprite = starBright;
																																		}
																																		else if(achievementLionCount100){
																																			animalText[32].text = animal[32].count.ToString ("#,###0") + " / " + "1,000";
																																			percentProgress = animal[32].count/1000f;
																																			progressBarAnimal[32].value = 1 * percentProgress;
																																			animalImage[32].sprite = achievementSprite[96];
																																			star[96].sprite = starBright;
																																		}
																																		else{
																																			animalText[32].text = animal[32].count.ToString ("#,###0") + " / " + "100";
																																			animalImage[32].sprite = unknownAchievementSprite;
																																			percentProgress = animal[32].count/100f;
																																			progressBarAnimal[32].value = 1 * percentProgress;
																																		}

																																		// Index 33 needs animalsUnlockedOnce of at least 34
																																		// and uses slots 99, 100 and 101. Because the format
																																		// groups thousands, a count of 12,345 would print as
																																		// "12,345", but with the 10000 flag set this row
																																		// shows Complete instead.
																																		if(stats.animalsUnlockedOnce >= 34){
																																			if(achievementOrcaCount10000){
																																				animalText[33].text = "Complete";
																																				progressBarAnimal[33].value = 1;
																																				animalImage[33].sprite = achievementSprite[101];
																																				star[101].sprite = starBright;
																																				star[100].sprite = starBright;
																																				star[99].sprite = starBright;
																																			}
																																			else if(achievementOrcaCount1000){
																																				animalText[33].text = animal[33].count.ToString ("#,###0") + " / " + "10,000";
																																				percentProgress = animal[33].count/10000f;
																																				progressBarAnimal[33].value = 1 * percentProgress;
																																				animalImage[33].sprite = achievementSprite[100];
																																				star[100].sprite = starBright;
																																				star[99].sprite = starBright;
																																			}
																																			else if(achievementOrcaCount100){
																																				animalText[33].text = animal[33].count.ToString ("#,###0") + " / " + "1,000";
																																				percentProgress = animal[33].count/1000f;
																																				progressBarAnimal[33].value = 1 * percentProgress;
																																				animalImage[33].sprite = achievementSprite[99];
																																				star[99].sprite = starBright;
																																			}
																																			else{
																																				animalText[33].text = animal[33].count.ToString ("#,###0") + " / " + "100";
																																				animalImage[33].sprite = unknownAchievementSprite;
																																				percentProgress = animal[33].count/100f;
																																				progressBarAnimal[33].value = 1 * percentProgress;
																																			}

																																			// Index 34 needs animalsUnlockedOnce of at least 35
																																			// and uses slots 102, 103 and 104. It is the last
																																			// row where sprite and star numbers are both 3k to
																																			// 3k + 2.
																																			if(stats.animalsUnlockedOnce >= 35){
																																				if(achievementPandaCount10000){
																																					animalText[34].text = "Complete";
																																					progressBarAnimal[34].value = 1;
																																					animalImage[34].sprite = achievementSprite[104];
																																					star[104].sprite = starBright;
																																					star[103].sprite = starBright;
																																					star[102].sprite = starBright;
																																				}
																																				else if(achievementPandaCount1000){
																																					animalText[34].text = animal[34].count.ToString ("#,###0") + " / " + "10,000";
																																					percentProgress = animal[34].count/10000f;
																																					progressBarAnimal[34].value = 1 * percentProgress;
																																					animalImage[34].sprite = achievementSprite[103];
																																					star[103].sprite = starBright;
																																					star[102].sprite = starBright;
																																				}
																																				else if(achievementPandaCount100){
																																					animalText[34].text = animal[34].count.ToString ("#,###0") + " / " + "1,000";
																																					percentProgress = animal[34].count/1000f;
																																					progressBarAnimal[34].value = 1 * percentProgress;
																																					animalImage[34].sprite = achievementSprite[102];
																																					star[102].sprite = starBright;
																																				}
																																				else{
																																					animalText[34].text = animal[34].count.ToString ("#,###0") + " / " + "100";
																																					animalImage[34].sprite = unknownAchievementSprite;
																																					percentProgress = animal[34].count/100f;
																																					progressBarAnimal[34].value = 1 * percentProgress;
																																				}

																																				// From index 35 on, the sprite slots no longer
																																				// follow 3k. Index 35 uses achievementSprite 127,
																																				// 128 and 129, while its stars stay at 105, 106 and
																																				// 107, so within each branch the sprite number is
																																				// the star number plus 22. Any change to the order
																																				// of achievementSprite has to be matched in these
																																				// literals by hand.
																																				if(stats.animalsUnlockedOnce >= 36){
																																					if(achievementAnimal35Count10000){
																																						animalText[35].text = "Complete";
																																						progressBarAnimal[35].value = 1;
																																						// Top tier of index 35: sprite 129 paired with stars
																																						// 105 to 107, not sprite 107.
																																						animalImage[35].sprite = achievementSprite[129];
																																						star[107].sprite = starBright;
																																						star[106].sprite = starBright;
																																						star[105].sprite = starBright;
																																					}
																																					else if(achievementAnimal35Count1000){
																																						animalText[35].text = animal[35].count.ToString ("#,###0") + " / " + "10,000";
																																						percentProgress = animal[35].count/10000f;
																																						progressBarAnimal[35].value = 1 * percentProgress;
																																						// Middle tier of index 35: sprite 128, with stars
																																						// 105 and 106 lit.
																																						animalImage[35].sprite = achievementSprite[128];
																																						star[106].sprite = starBright;
																																						star[105].sprite = starBright;
																																					}
																																					else if(achievementAnimal35Count100){
																																						animalText[35].text = animal[35].count.ToString ("#,###0") + " / " + "1,000";
																																						percentProgress = animal[35].count/1000f;
																																						progressBarAnimal[35].value = 1 * percentProgress;
																																						// Lowest earned tier of index 35: sprite 127, with
																																						// star 105 lit.
																																						animalImage[35].sprite = achievementSprite[127];
																																						star[105].sprite = starBright;
																																					}
																																					else{
																																						animalText[35].text = animal[35].count.ToString ("#,###0") + " / " + "100";
																																						animalImage[35].sprite = unknownAchievementSprite;
																																						percentProgress = animal[35].count/100f;
																																						progressBarAnimal[35].value = 1 * percentProgress;
																																					}

																																					// Index 36 needs animalsUnlockedOnce of at least 37.
																																					// It keeps the offset of 22: sprites 130, 131 and
																																					// 132 against stars 108, 109 and 110.
																																					if(stats.animalsUnlockedOnce >= 37){
																																						if(achievementAnimal36Count10000){
																																							animalText[36].text = "Complete";
																																							progressBarAnimal[36].value = 1;
																																							animalImage[36].sprite = achievementSprite[132];
																																							star[110].sprite = starBright;
																																							star[109].sprite = starBright;
																																							star[108].sprite = starBright;
																																						}
																																						else if(achievementAnimal36Count1000){
																																							animalText[36].text = animal[36].count.ToString ("#,###0") + " / " + "10,000";
																																							percentProgress = animal[36].count/10000f;
																																							progressBarAnimal[36].value = 1 * percentProgress;
																																							animalImage[36].sprite = achievementSprite[131];
																																							star[109].sprite = starBright;
																																							star[108].sprite = starBright;
																																						}
																																						else if(achievementAnimal36Count100){
																																							animalText[36].text = animal[36].count.ToString ("#,###0") + " / " + "1,000";
																																							percentProgress = animal[36].count/1000f;
																																							progressBarAnimal[36].value = 1 * percentProgress;
																																							animalImage[36].sprite = achievementSprite[130];
																																							star[108].sprite = starBright;
																																						}
																																						else{
																																							animalText[36].text = animal[36].count.ToString ("#,###0") + " / " + "100";
																																							animalImage[36].sprite = unknownAchievementSprite;
																																							percentProgress = animal[36].count/100f;
																																							progressBarAnimal[36].value = 1 * percentProgress;
																																						}

																																						// Index 37 needs animalsUnlockedOnce of at least 38.
																																						// It uses sprites 133, 134 and 135 against stars
																																						// 111, 112 and 113, still 22 apart.
																																						if(stats.animalsUnlockedOnce >= 38){
																																							if(achievementAnimal37Count10000){
																																								animalText[37].text = "Complete";
																																								progressBarAnimal[37].value = 1;
																																								animalImage[37].sprite = achievementSprite[135];
																																								star[113].sprite = starBright;
																																								star[112].sprite = starBright;
																																								star[111].sprite = starBright;
																																							}
																																							else if(achievementAnimal37Count1000){
																																								animalText[37].text = animal[37].count.ToString ("#,###0") + " / " + "10,000";
																																								percentProgress = animal[37].count/10000f;
																																								progressBarAnimal[37].value = 1 * percentProgress;
																																								animalImage[37].sprite = achievementSprite[134];
																																								star[112].sprite = starBright;
																																								star[111].sprite = starBright;
																																							}
																																							else if(achievementAnimal37Count100){
																																								animalText[37].text = animal[37].count.ToString ("#,###0") + " / " + "1,000";
																																								percentProgress = animal[37].count/1000f;
																																								progressBarAnimal[37].value = 1 * percentProgress;
																																								animalImage[37].sprite = achievementSprite[133];
																																								star[111].sprite = starBright;
																																							}
																																							else{
																																								animalText[37].text = animal[37].count.ToString ("#,###0") + " / " + "100";
																																								animalImage[37].sprite = unknownAchievementSprite;
																																								percentProgress = animal[37].count/100f;
																																								progressBarAnimal[37].value = 1 * percentProgress;
																																							}

																																							// Index 38 needs animalsUnlockedOnce of at least 39.
																																							// Its sprites jump to 185, 186 and 187 while its
																																							// stars are 114, 115 and 116, so here the sprite
																																							// number is the star number plus 71.
																																							if(stats.animalsUnlockedOnce >= 39){
																																								if(achievementAnimal38Count10000){
																																									animalText[38].text = "Complete";
																																									progressBarAnimal[38].value = 1;
																																									// Top tier of index 38: sprite 187 with stars 114 to
																																									// 116.
																																									animalImage[38].sprite = achievementSprite[187];
																																									star[116].sprite = starBright;
																																									star[115].sprite = starBright;
																																									star[114].sprite = starBright;
																																								}
																																								else if(achievementAnimal38Count1000){
																																									animalText[38].text = animal[38].count.ToString ("#,###0") + " / " + "10,000";
																																									percentProgress = animal[38].count/10000f;
																																									progressBarAnimal[38].value = 1 * percentProgress;
																																									animalImage[38].sprite = achievementSprite[186];
																																									star[115].sprite = starBright;
																																									star[114].sprite = starBright;
																																								}
																																								else if(achievementAnimal38Count100){
																																									animalText[38].text = animal[38].count.ToString ("#,###0") + " / " + "1,000";
																																									percentProgress = animal[38].count/1000f;
																																									progressBarAnimal[38].value = 1 * percentProgress;
																																									animalImage[38].sprite = achievementSprite[185];
																																									star[114].sprite = starBright;
																																								}
																																								else{
																																									animalText[38].text = animal[38].count.ToString ("#,###0") + " / " + "100";
																																									animalImage[38].sprite = unknownAchievementSprite;
																																									percentProgress = animal[38].count/100f;
																																									progressBarAnimal[38].value = 1 * percentProgress;
																																								}

																																								// Index 39 is the deepest gate and needs
																																								// animalsUnlockedOnce of at least 40. It uses
																																								// sprites 188, 189 and 190 against stars 117, 118
																																								// and 119, the same gap of 71. No row past index 39
																																								// is refreshed, so any larger animalsUnlockedOnce
																																								// refreshes the same 40 rows.
																																								if(stats.animalsUnlockedOnce >= 40){
																																									if(achievementAnimal39Count10000){
																																										animalText[39].text = "Complete";
																																										progressBarAnimal[39].value = 1;
																																										// Top tier of index 39: sprite 190 with stars 117 to
																																										// 119, the highest star index this method writes.
																																										animalImage[39].sprite = achievementSprite[190];
																																										star[119].sprite = starBright;
																																										star[118].sprite = starBright;
																																										star[117].sprite = starBright;
																																									}
																																									else if(achievementAnimal39Count1000){
																																										animalText[39].text = animal[39].count.ToString ("#,###0") + " / " + "10,000";
																																										percentProgress = animal[39].count/10000f;
																																										progressBarAnimal[39].value = 1 * percentProgress;
																																										animalImage[39].sprite = achievementSprite[189];
																																										star[118].sprite = starBright;
																																										star[117].sprite = starBright;
																																									}
																																									else if(achievementAnimal39Count100){
																																										animalText[39].text = animal[39].count.ToString ("#,###0") + " / " + "1,000";
																																										percentProgress = animal[39].count/1000f;
																																										progressBarAnimal[39].value = 1 * percentProgress;
																																										animalImage[39].sprite = achievementSprite[188];
																																										star[117].sprite = starBright;
																																									}
																																									else{
																																										// With no flag set, a count of 42 gives "42 / 100",
																																										// a bar of 0.42 and the placeholder sprite.
																																										animalText[39].text = animal[39].count.ToString ("#,###0") + " / " + "100";
																																										animalImage[39].sprite = unknownAchievementSprite;
																																										percentProgress = animal[39].count/100f;
																																										progressBarAnimal[39].value = 1 * percentProgress;
																																									}
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Hands achievementRefreshTime2 to the driver after each full pass. The next step
			// resumes here and goes back to the top of the while loop, reading every flag and
			// count again. The panel loop before the while is not run again.
			yield return achievementRefreshTime2;
		}
	}
}
