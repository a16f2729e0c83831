using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;

public partial class Achievements : MonoBehaviour
{
	
	/// <summary>
	/// Never returns on its own; it has to be started with StartCoroutine and then keeps cycling.
	/// Each iteration is one complete pass over every check in a fixed order: species counts, zoo
	/// value, improvements, permanent upgrades, visitor income, zoo age, animals born, animals
	/// sold, the special achievements, the buy multiplier, Google Play reporting and the trophy
	/// icons. Any exception thrown inside a pass, such as an out-of-range index into animal or
	/// achievementSprite, ends the coroutine, and no further passes run.
	/// </summary>
	IEnumerator AchievementCheckLoop() 
	{ 
		// The empty for header is an infinite loop. It only stops when Unity stops the coroutine,
		// for example when the GameObject is deactivated or destroyed or StopCoroutine is used.
		for ( ; ; ) 
		{
			// The yield comes at the top of each pass, so the first checks run only after the
			// first wait and not on the frame the coroutine starts. Unity resumes the pass when
			// the achievementRefreshTime yield instruction completes. Everything below then runs
			// within that single frame without yielding again.
			yield return achievementRefreshTime;
	
			//ACHIEVEMENTS
			//####################################################################################################
			
			//DUNG BEETLE
			#region Dung Beetle Achievements
			if (animal[0].count >= 100 && achievementDungBeetleCount100 == false)
			{
				// The flag is set first, so later passes skip this block even though
				// animal[0].count stays at or above 100. This one-shot pattern is how every
				// milestone in the loop avoids firing twice. Example: a count of 1,500 enters this
				// block and the 1,000 block in the same pass, but not the 10,000 block. A loaded
				// save already past 10,000 unlocks all three tiers in one pass, in ascending
				// order.
				achievementDungBeetleCount100 = true;
				// The title literal is the same for every milestone in this loop; only the
				// description and the sprite tell the milestones apart.
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Dung Beetles";
				// achievementCount is the running total of unlocked milestones. It feeds the
				// reward calculation at the end of the pass, where each full group of ten unlocks
				// makes one reward available.
				achievementCount += 1;
				// For the first 35 species the sprite index is 3 × species index + tier, with tier
				// 0, 1 or 2 for the 100, 1,000 and 10,000 thresholds. Dung Beetle at index 0
				// therefore uses sprites 0, 1 and 2.
				myImageComponent.sprite = achievementSprite[0];			
				// The string overload of StartCoroutine looks up AchievementDisplay by name at run
				// time, so renaming that method still compiles but leaves nothing to start. Every
				// unlock writes the same text and sprite fields. When several blocks fire in one
				// pass, the fields hold the last block's values when the pass ends.
				StartCoroutine("AchievementDisplay");
			}
			
			// These are independent if statements, not else-if chains. A count that jumps past
			// several thresholds between two passes still unlocks every tier it crossed, not just
			// the highest one.
			if (animal[0].count >= 1000 && achievementDungBeetleCount1000 == false)
			{
				achievementDungBeetleCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Dung Beetles";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[1];
				StartCoroutine("AchievementDisplay");
			}
			
			// Top tier for animal[0]. Sprite 2 completes this species' three-sprite run, and
			// sprite 3 starts the next species.
			if (animal[0].count >= 10000 && achievementDungBeetleCount10000 == false)
			{
				achievementDungBeetleCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Dung Beetles";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[2];
				StartCoroutine("AchievementDisplay");

			}
			#endregion
			
			
			
			
			//SPIDER
			#region Spider Achievements
			if (animal[1].count >= 100 && achievementSpiderCount100 == false)
			{
				// Spiders are read from animal[1], so under the 3 × index + tier rule their tiers
				// use sprites 3, 4 and 5. The region label, the flag names and the sprite numbers
				// all have to match the species' position in the animal array. If that array were
				// reordered, these blocks would award this milestone for a different species'
				// count.
				achievementSpiderCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Spiders";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[3];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[1].count >= 1000 && achievementSpiderCount1000 == false)
			{
				// Same count, animal[1].count, checked at the 1,000 threshold. Its flag is
				// separate from the 100 flag, so each tier unlocks on its own schedule.
				achievementSpiderCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Spiders";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[4];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[1].count >= 10000 && achievementSpiderCount10000 == false)
			{
				// The 10,000 tier uses sprite 5, the last of the Spider run.
				achievementSpiderCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Spiders";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[5];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			
			//FROG
			#region Frog Achievements
			if (animal[2].count >= 100 && achievementFrogCount100 == false)
			{
				// Frogs are at index 2, with sprites 6, 7 and 8. The comparison is >=, so a count
				// of exactly 100 already qualifies.
				achievementFrogCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Frogs";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[6];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[2].count >= 1000 && achievementFrogCount1000 == false)
			{
				// The description strings format thresholds with comma separators, such as
				// "1,000", while the comparisons use the plain literal 1000.
				achievementFrogCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Frogs";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[7];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[2].count >= 10000 && achievementFrogCount10000 == false)
			{
				achievementFrogCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Frogs";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[8];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//MEERKAT
			#region Meerkat Achievements
			if (animal[3].count >= 100 && achievementMeerkatCount100 == false)
			{
				// Meerkats are at index 3, with sprites 9, 10 and 11. The flag names follow the
				// achievement<Species>Count<threshold> pattern used for the first 35 species.
				achievementMeerkatCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Meerkats";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[9];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[3].count >= 1000 && achievementMeerkatCount1000 == false)
			{
				// The second Meerkat tier uses sprite 10, which is 3 × 3 + 1.
				achievementMeerkatCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Meerkats";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[10];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[3].count >= 10000 && achievementMeerkatCount10000 == false)
			{
				achievementMeerkatCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Meerkats";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[11];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//SNAKE
			#region Snake Achievements
			if (animal[4].count >= 100 && achievementSnakeCount100 == false)
			{
				// Snakes are at index 4, with sprites 12, 13 and 14. Each block reads
				// animal[4].count directly instead of through a local copy, so all three tiers see
				// the same value within one pass.
				achievementSnakeCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Snakes";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[12];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[4].count >= 1000 && achievementSnakeCount1000 == false)
			{
				// The 1,000 Snake tier maps to sprite 13.
				achievementSnakeCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Snakes";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[13];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[4].count >= 10000 && achievementSnakeCount10000 == false)
			{
				achievementSnakeCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Snakes";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[14];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//BEAVER
			#region Beaver Achievements
			if (animal[5].count >= 100 && achievementBeaverCount100 == false)
			{
				// Beavers are at index 5, with sprites 15, 16 and 17.
				achievementBeaverCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Beavers";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[15];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[5].count >= 1000 && achievementBeaverCount1000 == false)
			{
				// The 1,000 Beaver tier is sprite 16, which is 3 × 5 + 1.
				achievementBeaverCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Beavers";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[16];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[5].count >= 10000 && achievementBeaverCount10000 == false)
			{
				achievementBeaverCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Beavers";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[17];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//FLAMINGO
			#region Flamingo Achievements
			if (animal[6].count >= 100 && achievementFlamingoCount100 == false)
			{
				// Flamingos are at index 6, with sprites 18, 19 and 20.
				achievementFlamingoCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Flamingos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[18];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[6].count >= 1000 && achievementFlamingoCount1000 == false)
			{
				// Second Flamingo tier, sprite 19.
				achievementFlamingoCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Flamingos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[19];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[6].count >= 10000 && achievementFlamingoCount10000 == false)
			{
				achievementFlamingoCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Flamingos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[20];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//TURTLE
			#region Turtle Achievements
			if (animal[7].count >= 100 && achievementTurtleCount100 == false)
			{
				// Turtles are at index 7, with sprites 21, 22 and 23.
				achievementTurtleCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Turtles";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[21];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[7].count >= 1000 && achievementTurtleCount1000 == false)
			{
				// Second Turtle tier, sprite 22.
				achievementTurtleCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Turtles";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[22];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[7].count >= 10000 && achievementTurtleCount10000 == false)
			{
				achievementTurtleCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Turtles";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[23];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//MONKEY
			#region Monkey Achievements
			if (animal[8].count >= 100 && achievementMonkeyCount100 == false)
			{
				// Monkeys are at index 8, with sprites 24, 25 and 26. This per-species count is
				// separate from monkeyApocalypseEndImprovement, which the Google Play section
				// checks later.
				achievementMonkeyCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Monkeys";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[24];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[8].count >= 1000 && achievementMonkeyCount1000 == false)
			{
				// Second Monkey tier, sprite 25.
				achievementMonkeyCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Monkeys";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[25];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[8].count >= 10000 && achievementMonkeyCount10000 == false)
			{
				achievementMonkeyCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Monkeys";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[26];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//FOXES
			#region Fox Achievements
			if (animal[9].count >= 100 && achievementFoxCount100 == false)
			{
				// Foxes are at index 9, with sprites 27, 28 and 29.
				achievementFoxCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Foxes";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[27];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[9].count >= 1000 && achievementFoxCount1000 == false)
			{
				// Second Fox tier, sprite 28.
				achievementFoxCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Foxes";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[28];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[9].count >= 10000 && achievementFoxCount10000 == false)
			{
				achievementFoxCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Foxes";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[29];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//PENGUIN
			#region Penguin Achievements
			if (animal[10].count >= 100 && achievementPenguinCount100 == false)
			{
				// Penguins are at index 10, with sprites 30, 31 and 32. From here on the species
				// index has two digits, but the 3 × index rule still holds: 3 × 10 = 30.
				achievementPenguinCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Penguins";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[30];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[10].count >= 1000 && achievementPenguinCount1000 == false)
			{
				// Second Penguin tier, sprite 31.
				achievementPenguinCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Penguins";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[31];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[10].count >= 10000 && achievementPenguinCount10000 == false)
			{
				achievementPenguinCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Penguins";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[32];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//TOUCAN
			#region Toucan Achievements
			if (animal[11].count >= 100 && achievementToucanCount100 == false)
			{
				// Toucans are at index 11, with sprites 33, 34 and 35.
				achievementToucanCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Toucans";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[33];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[11].count >= 1000 && achievementToucanCount1000 == false)
			{
				// Second Toucan tier, sprite 34.
				achievementToucanCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Toucans";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[34];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[11].count >= 10000 && achievementToucanCount10000 == false)
			{
				achievementToucanCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Toucans";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[35];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//CROCODILE
			#region Crocodile Achievements
			if (animal[12].count >= 100 && achievementCrocodileCount100 == false)
			{
				// Crocodiles are at index 12, with sprites 36, 37 and 38.
				achievementCrocodileCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Crocodiles";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[36];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[12].count >= 1000 && achievementCrocodileCount1000 == false)
			{
				// Second Crocodile tier, sprite 37.
				achievementCrocodileCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Crocodiles";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[37];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[12].count >= 10000 && achievementCrocodileCount10000 == false)
			{
				achievementCrocodileCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Crocodiles";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[38];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//KIWI
			#region Kiwi Achievements
			if (animal[13].count >= 100 && achievementKiwiCount100 == false)
			{
				// Kiwis are at index 13, with sprites 39, 40 and 41.
				achievementKiwiCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Kiwis";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[39];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[13].count >= 1000 && achievementKiwiCount1000 == false)
			{
				// Second Kiwi tier, sprite 40.
				achievementKiwiCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Kiwis";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[40];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[13].count >= 10000 && achievementKiwiCount10000 == false)
			{
				achievementKiwiCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Kiwis";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[41];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//ORYX
			#region Oryx Achievements
			if (animal[14].count >= 100 && achievementMountainGoatCount100 == false)
			{
				// Oryx are read from animal[14], with sprites 42, 43 and 44. Their unlock state is
				// stored in the achievementMountainGoatCount flags, so those flag names are the
				// ones to use when saving or inspecting Oryx milestones.
				achievementMountainGoatCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Oryx";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[42];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[14].count >= 1000 && achievementMountainGoatCount1000 == false)
			{
				// Second Oryx tier, sprite 43, recorded in achievementMountainGoatCount1000.
				achievementMountainGoatCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Oryx";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[43];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[14].count >= 10000 && achievementMountainGoatCount10000 == false)
			{
				achievementMountainGoatCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Oryx";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[44];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//MANATEE
			#region Manatee Achievements
			if (animal[15].count >= 100 && achievementEchidnaCount100 == false)
			{
				// Manatees are read from animal[15], with sprites 45, 46 and 47. Their unlock
				// state is stored in the achievementEchidnaCount flags, so any code that persists
				// these milestones refers to them by those names.
				achievementEchidnaCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Manatees";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[45];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[15].count >= 1000 && achievementEchidnaCount1000 == false)
			{
				// Second Manatee tier, sprite 46, flagged by achievementEchidnaCount1000.
				achievementEchidnaCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Manatees";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[46];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[15].count >= 10000 && achievementEchidnaCount10000 == false)
			{
				achievementEchidnaCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Manatees";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[47];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//DOLPHIN
			#region Dolphin Achievements
			if (animal[16].count >= 100 && achievementDolphinCount100 == false)
			{
				// Dolphins are at index 16, with sprites 48, 49 and 50.
				achievementDolphinCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Dolphins";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[48];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[16].count >= 1000 && achievementDolphinCount1000 == false)
			{
				// Second Dolphin tier, sprite 49.
				achievementDolphinCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Dolphins";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[49];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[16].count >= 10000 && achievementDolphinCount10000 == false)
			{
				achievementDolphinCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Dolphins";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[50];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//BEAR
			#region Bear Achievements
			if (animal[17].count >= 100 && achievementBearCount100 == false)
			{
				// Bears are at index 17, with sprites 51, 52 and 53.
				achievementBearCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Bears";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[51];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[17].count >= 1000 && achievementBearCount1000 == false)
			{
				// Second Bear tier, sprite 52.
				achievementBearCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Bears";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[52];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[17].count >= 10000 && achievementBearCount10000 == false)
			{
				achievementBearCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Bears";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[53];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//PLATYPUS
			#region Platypus Achievements
			if (animal[18].count >= 100 && achievementPlatypusCount100 == false)
			{
				// Platypus are at index 18, with sprites 54, 55 and 56. The description text uses
				// "Platypus" for every count.
				achievementPlatypusCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Platypus";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[54];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[18].count >= 1000 && achievementPlatypusCount1000 == false)
			{
				// Second Platypus tier, sprite 55.
				achievementPlatypusCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Platypus";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[55];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[18].count >= 10000 && achievementPlatypusCount10000 == false)
			{
				achievementPlatypusCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Platypus";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[56];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//SHARK
			#region Shark Achievements
			if (animal[19].count >= 100 && achievementSharkCount100 == false)
			{
				// Sharks are at index 19, with sprites 57, 58 and 59.
				achievementSharkCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Sharks";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[57];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[19].count >= 1000 && achievementSharkCount1000 == false)
			{
				// Second Shark tier, sprite 58.
				achievementSharkCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Sharks";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[58];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[19].count >= 10000 && achievementSharkCount10000 == false)
			{
				achievementSharkCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Sharks";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[59];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//WOMBAT
			#region Wombat Achievements
			if (animal[20].count >= 100 && achievementWombatCount100 == false)
			{
				// Wombats are at index 20, with sprites 60, 61 and 62.
				achievementWombatCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Wombats";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[60];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[20].count >= 1000 && achievementWombatCount1000 == false)
			{
				// Second Wombat tier, sprite 61.
				achievementWombatCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Wombats";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[61];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[20].count >= 10000 && achievementWombatCount10000 == false)
			{
				achievementWombatCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Wombats";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[62];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//ZEBRA
			#region Zebra Achievements
			if (animal[21].count >= 100 && achievementZebraCount100 == false)
			{
				// Zebras are at index 21, with sprites 63, 64 and 65.
				achievementZebraCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Zebras";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[63];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[21].count >= 1000 && achievementZebraCount1000 == false)
			{
				// Second Zebra tier, sprite 64.
				achievementZebraCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Zebras";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[64];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[21].count >= 10000 && achievementZebraCount10000 == false)
			{
				achievementZebraCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Zebras";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[65];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//KOALA				
			#region Koala Achievements
			if (animal[22].count >= 100 && achievementKoalaCount100 == false)
			{
				// Koalas are at index 22, with sprites 66, 67 and 68.
				achievementKoalaCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Koalas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[66];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[22].count >= 1000 && achievementKoalaCount1000 == false)
			{
				// Second Koala tier, sprite 67.
				achievementKoalaCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Koalas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[67];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[22].count >= 10000 && achievementKoalaCount10000 == false)
			{
				achievementKoalaCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Koalas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[68];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//KANGAROO
			#region Kangaroo Achievements
			if (animal[23].count >= 100 && achievementKangarooCount100 == false)
			{
				// Kangaroos are at index 23, with sprites 69, 70 and 71.
				achievementKangarooCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Kangaroos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[69];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[23].count >= 1000 && achievementKangarooCount1000 == false)
			{
				// Second Kangaroo tier, sprite 70.
				achievementKangarooCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Kangaroos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[70];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[23].count >= 10000 && achievementKangarooCount10000 == false)
			{
				achievementKangarooCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Kangaroos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[71];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//HIPPO
			#region Hippo Achievements
			if (animal[24].count >= 100 && achievementHippoCount100 == false)
			{
				// Hippos are at index 24, with sprites 72, 73 and 74.
				achievementHippoCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Hippos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[72];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[24].count >= 1000 && achievementHippoCount1000 == false)
			{
				// Second Hippo tier, sprite 73.
				achievementHippoCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Hippos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[73];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[24].count >= 10000 && achievementHippoCount10000 == false)
			{
				achievementHippoCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Hippos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[74];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//GIRAFFE
			#region Giraffe Achievements
			if (animal[25].count >= 100 && achievementGiraffeCount100 == false)
			{
				// Giraffes are at index 25, with sprites 75, 76 and 77.
				achievementGiraffeCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Giraffes";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[75];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[25].count >= 1000 && achievementGiraffeCount1000 == false)
			{
				// Second Giraffe tier, sprite 76.
				achievementGiraffeCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Giraffes";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[76];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[25].count >= 10000 && achievementGiraffeCount10000 == false)
			{
				achievementGiraffeCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Giraffes";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[77];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//JAGUAR
			#region Jaguar Achievements
			if (animal[26].count >= 100 && achievementJaguarCount100 == false)
			{
				// Jaguars are at index 26, with sprites 78, 79 and 80.
				achievementJaguarCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Jaguars";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[78];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[26].count >= 1000 && achievementJaguarCount1000 == false)
			{
				// Second Jaguar tier, sprite 79.
				achievementJaguarCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Jaguars";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[79];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[26].count >= 10000 && achievementJaguarCount10000 == false)
			{
				achievementJaguarCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Jaguars";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[80];
				StartCoroutine("AchievementDisplay");
			}
			#endregion	
			
			
			//RHINO
			#region Rhino Achievements
			if (animal[27].count >= 100 && achievementRhinoCount100 == false)
			{
				// Rhinos are at index 27, with sprites 81, 82 and 83.
				achievementRhinoCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Rhinos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[81];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[27].count >= 1000 && achievementRhinoCount1000 == false)
			{
				// Second Rhino tier, sprite 82.
				achievementRhinoCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Rhinos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[82];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[27].count >= 10000 && achievementRhinoCount10000 == false)
			{
				achievementRhinoCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Rhinos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[83];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//TIGER
			#region Tiger Achievements
			if (animal[28].count >= 100 && achievementTigerCount100 == false)
			{
				// Tigers are at index 28, with sprites 84, 85 and 86.
				achievementTigerCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Tigers";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[84];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[28].count >= 1000 && achievementTigerCount1000 == false)
			{
				// Second Tiger tier, sprite 85.
				achievementTigerCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Tigers";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[85];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[28].count >= 10000 && achievementTigerCount10000 == false)
			{
				achievementTigerCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Tigers";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[86];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//WHALE
			#region Whale Achievements
			if (animal[29].count >= 100 && achievementWhaleCount100 == false)
			{
				// Whales are at index 29, with sprites 87, 88 and 89.
				achievementWhaleCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Whales";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[87];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[29].count >= 1000 && achievementWhaleCount1000 == false)
			{
				// Second Whale tier, sprite 88.
				achievementWhaleCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Whales";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[88];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[29].count >= 10000 && achievementWhaleCount10000 == false)
			{
				achievementWhaleCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Whales";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[89];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//ELEPHANT
			#region Elephant Achievements
			if (animal[30].count >= 100 && achievementElephantCount100 == false)
			{
				// Elephants are at index 30, with sprites 90, 91 and 92.
				achievementElephantCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Elephants";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[90];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[30].count >= 1000 && achievementElephantCount1000 == false)
			{
				// Second Elephant tier, sprite 91.
				achievementElephantCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Elephants";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[91];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[30].count >= 10000 && achievementElephantCount10000 == false)
			{
				achievementElephantCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Elephants";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[92];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
		
			//GORILLA
			#region Gorilla Achievements
			if (animal[31].count >= 100 && achievementGorillaCount100 == false)
			{
				// Gorillas are at index 31, with sprites 93, 94 and 95.
				achievementGorillaCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Gorillas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[93];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[31].count >= 1000 && achievementGorillaCount1000 == false)
			{
				// Second Gorilla tier, sprite 94.
				achievementGorillaCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Gorillas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[94];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[31].count >= 10000 && achievementGorillaCount10000 == false)
			{
				achievementGorillaCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Gorillas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[95];
				StartCoroutine("AchievementDisplay");
			}		
			#endregion
			
			
			//LION
			#region Lion Achievements
			if (animal[32].count >= 100 && achievementLionCount100 == false)
			{
				// Lions are at index 32, with sprites 96, 97 and 98.
				achievementLionCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Lions";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[96];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[32].count >= 1000 && achievementLionCount1000 == false)
			{
				// Second Lion tier, sprite 97.
				achievementLionCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Lions";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[97];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[32].count >= 10000 && achievementLionCount10000 == false)
			{
				achievementLionCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Lions";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[98];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//ORCA
			#region Orca Achievements
			if (animal[33].count >= 100 && achievementOrcaCount100 == false)
			{
				// Orcas are at index 33, with sprites 99, 100 and 101.
				achievementOrcaCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Orcas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[99];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[33].count >= 1000 && achievementOrcaCount1000 == false)
			{
				// Second Orca tier, sprite 100.
				achievementOrcaCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Orcas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[100];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[33].count >= 10000 && achievementOrcaCount10000 == false)
			{
				achievementOrcaCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Orcas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[101];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//PANDA
			#region Panda Achievements
			if (animal[34].count >= 100 && achievementPandaCount100 == false)
			{
				// Pandas are at index 34, with sprites 102, 103 and 104. This is the last species
				// that follows the 3 × index + tier sprite rule.
				achievementPandaCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Pandas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[102];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[34].count >= 1000 && achievementPandaCount1000 == false)
			{
				// Second Panda tier, sprite 103.
				achievementPandaCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Pandas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[103];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[34].count >= 10000 && achievementPandaCount10000 == false)
			{
				achievementPandaCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Pandas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[104];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//JURASSIC ANIMALS
			#region Jurassic Animals Achievements
			
			//STEGOSAURUS
			if (animal[35].count >= 100 && achievementAnimal35Count100 == false)
			{
				// From index 35 on, the flags are named achievementAnimalNNCount, and the sprite
				// numbers are set per species instead of computed. Stegosaurus uses sprites 127,
				// 128 and 129. Sprites 106 to 112 are used by the zoo value milestones further
				// down, so sprite indices here cannot be derived from the species index.
				achievementAnimal35Count100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Stegosauruses";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[127];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[35].count >= 1000 && achievementAnimal35Count1000 == false)
			{
				// Second Stegosaurus tier, sprite 128.
				achievementAnimal35Count1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Stegosauruses";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[128];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[35].count >= 10000 && achievementAnimal35Count10000 == false)
			{
				achievementAnimal35Count10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Stegosauruses";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[129];
				StartCoroutine("AchievementDisplay");
			}
			
			//TREX
			if (animal[36].count >= 100 && achievementAnimal36Count100 == false)
			{
				// T-Rex is at index 36. Its sprites 130, 131 and 132 directly follow the
				// Stegosaurus run.
				achievementAnimal36Count100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 T-Rex's";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[130];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[36].count >= 1000 && achievementAnimal36Count1000 == false)
			{
				// Second T-Rex tier, sprite 131.
				achievementAnimal36Count1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 T-Rex's";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[131];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[36].count >= 10000 && achievementAnimal36Count10000 == false)
			{
				achievementAnimal36Count10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 T-Rex's";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[132];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//FANTASY
			#region Fantasy Achievements
			
			//UNICORN
			if (animal[37].count >= 100 && achievementAnimal37Count100 == false)
			{
				// Unicorns are at index 37, with sprites 133, 134 and 135.
				achievementAnimal37Count100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Unicorns";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[133];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[37].count >= 1000 && achievementAnimal37Count1000 == false)
			{
				// Second Unicorn tier, sprite 134.
				achievementAnimal37Count1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Unicorns";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[134];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[37].count >= 10000 && achievementAnimal37Count10000 == false)
			{
				achievementAnimal37Count10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Unicorns";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[135];
				StartCoroutine("AchievementDisplay");
			}
			
			
			//DRAGON
			if (animal[38].count >= 100 && achievementAnimal38Count100 == false)
			{
				// Dragons are at index 38. Their sprites jump to 185, 186 and 187, so they do not
				// continue from the Unicorn run.
				achievementAnimal38Count100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Dragons";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[185];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[38].count >= 1000 && achievementAnimal38Count1000 == false)
			{
				// Second Dragon tier, sprite 186.
				achievementAnimal38Count1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Dragons";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[186];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[38].count >= 10000 && achievementAnimal38Count10000 == false)
			{
				achievementAnimal38Count10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Dragons";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[187];
				StartCoroutine("AchievementDisplay");
			}
			#endregion
			
			
			//HUMAN
			#region Human Achievements
			if (animal[39].count >= 100 && achievementAnimal39Count100 == false)
			{
				// Humans are at index 39, with sprites 188, 189 and 190. This is the highest index
				// the loop reads, so animal must hold at least 40 entries, and achievementSprite
				// must reach the largest index used in this loop, 204. Otherwise the pass throws
				// and the coroutine ends.
				achievementAnimal39Count100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Humans";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[188];			
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[39].count >= 1000 && achievementAnimal39Count1000 == false)
			{
				// Second Human tier, sprite 189.
				achievementAnimal39Count1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Humans";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[189];
				StartCoroutine("AchievementDisplay");
			}
			
			if (animal[39].count >= 10000 && achievementAnimal39Count10000 == false)
			{
				achievementAnimal39Count10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Humans";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[190];
				StartCoroutine("AchievementDisplay");
			}			
			#endregion
			
			
			
			//ZOO VALUE
			//#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####
			Stats.totalZooValue = Stats.totalAnimalValue + Money.cash + Stats.improvementMoneySpent + Stats.upgradeMoneySpent;
			
			// totalZooValue has just been recomputed as animal value + cash + money spent on
			// improvements + money spent on upgrades, so money recorded as spent in those two
			// totals still counts. The sum is written back to the static Stats field on each pass,
			// and the Dung Beetle Paradise check later in the same pass reads it. The thresholds
			// grow by a factor of 1,000, from 1 million to 1 septillion, and use sprites 106 to
			// 112 in order.
			if (Stats.totalZooValue >= 1000000 && achievementZooValueMil == false)
			{
				achievementZooValueMil = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Value of $1 Million";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[106];
				StartCoroutine("AchievementDisplay");
			}
			
			// 1,000,000,000 is 10^9, one thousand times the previous threshold.
			if (Stats.totalZooValue >= 1000000000 && achievementZooValueBil == false)
			{
				achievementZooValueBil = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Value of $1 Billion";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[107];
				StartCoroutine("AchievementDisplay");
			}
			
			// 10^12. This integer literal is larger than int's maximum of about 2.1 × 10^9, so C#
			// types it as long.
			if (Stats.totalZooValue >= 1000000000000 && achievementZooValueTri == false)
			{
				achievementZooValueTri = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Value of $1 Trillion";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[108];
				StartCoroutine("AchievementDisplay");
			}
			
			
			// 10^15, labelled with a lowercase q for quadrillion. The uppercase Q is used for
			// quintillion.
			if (Stats.totalZooValue >= 1000000000000000 && achievementZooValueq == false)
			{
				achievementZooValueq = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Value of $1 Quadrillion (q)";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[109];
				StartCoroutine("AchievementDisplay");
			}
			
			// 10^18 is still within long's range, which tops out at about 9.2 × 10^18, so this
			// literal needs no suffix.
			if (Stats.totalZooValue >= 1000000000000000000 && achievementZooValueQ == false)
			{
				achievementZooValueQ = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Value of $1 Quintillion (Q)";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[110];
				StartCoroutine("AchievementDisplay");
			}
			
			// 10^21 is beyond even ulong's maximum of about 1.8 × 10^19. An integer literal this
			// large would not compile, so it carries the f suffix and becomes a float, which holds
			// it only approximately. Lowercase s marks sextillion.
			if (Stats.totalZooValue >= 1000000000000000000000f && achievementZooValues == false)
			{
				achievementZooValues = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Value of $1 Sextillion (s)";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[111];
				StartCoroutine("AchievementDisplay");
			}
			
			// 10^24 as a float. Uppercase S marks septillion, and sprite 112 ends the zoo value
			// run.
			if (Stats.totalZooValue >= 1000000000000000000000000f && achievementZooValueS == false)
			{
				achievementZooValueS = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Value of $1 Septillion (S)";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[112];
				StartCoroutine("AchievementDisplay");
			}
			//#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####			
			
			
			
			
			//IMPROVEMENTS PURCHASED
			//#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####
			
			if (Stats.improvementsPurchased >= 50 && achievementImprovementCount1 == false)
			{
				// Seven tiers on Stats.improvementsPurchased, at 50, 200, 500, 1,000, 2,000, 5,000
				// and 10,000, with sprites 143 to 149 in order. The flags are numbered 1 to 7
				// instead of named by threshold, so changing a threshold does not require renaming
				// a flag.
				achievementImprovementCount1 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 50 Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[143];
				StartCoroutine("AchievementDisplay");
			}
			
			if (Stats.improvementsPurchased >= 200 && achievementImprovementCount2 == false)
			{
				// The 200 tier, sprite 144.
				achievementImprovementCount2 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 200 Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[144];
				StartCoroutine("AchievementDisplay");
			}
			
			if (Stats.improvementsPurchased >= 500 && achievementImprovementCount3 == false)
			{
				// The 500 tier, sprite 145.
				achievementImprovementCount3 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 500 Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[145];
				StartCoroutine("AchievementDisplay");
			}
			
			if (Stats.improvementsPurchased >= 1000 && achievementImprovementCount4 == false)
			{
				// The 1,000 tier, sprite 146.
				achievementImprovementCount4 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 1,000 Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[146];
				StartCoroutine("AchievementDisplay");
			}
			
			if (Stats.improvementsPurchased >= 2000 && achievementImprovementCount5 == false)
			{
				// The 2,000 tier, sprite 147.
				achievementImprovementCount5 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 2,000 Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[147];
				StartCoroutine("AchievementDisplay");
			}
			
			if (Stats.improvementsPurchased >= 5000 && achievementImprovementCount6 == false)
			{
				// The 5,000 tier, sprite 148.
				achievementImprovementCount6 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 5,000 Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[148];
				StartCoroutine("AchievementDisplay");
			}
			
			if (Stats.improvementsPurchased >= 10000 && achievementImprovementCount7 == false)
			{
				// The 10,000 tier, sprite 149, is the last improvement milestone.
				achievementImprovementCount7 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 10,000 Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[149];
				StartCoroutine("AchievementDisplay");
			}
			//#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####
			
			
			
			
			//UPGRADES PERM PURCHASED
			//#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####
			
			if (Stats.upgradesPermPurchased >= 3 && achievementPermImprovementCount1 == false)
			{
				// Reads the separate counter Stats.upgradesPermPurchased, although the
				// descriptions say "Permanent Zoo Improvements". The tiers are 3, 10, 20, 40, 60,
				// 100 and 150, with sprites 198 to 204; 204 is the highest sprite index used in
				// the loop.
				achievementPermImprovementCount1 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 3 Permanent Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[198];
				StartCoroutine("AchievementDisplay");
			}
			
			if (Stats.upgradesPermPurchased >= 10 && achievementPermImprovementCount2 == false)
			{
				// The 10 tier, sprite 199.
				achievementPermImprovementCount2 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 10 Permanent Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[199];
				StartCoroutine("AchievementDisplay");
			}
			
			if (Stats.upgradesPermPurchased >= 20 && achievementPermImprovementCount3 == false)
			{
				// The 20 tier, sprite 200.
				achievementPermImprovementCount3 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 20 Permanent Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[200];
				StartCoroutine("AchievementDisplay");
			}
			
			if (Stats.upgradesPermPurchased >= 40 && achievementPermImprovementCount4 == false)
			{
				// The 40 tier, sprite 201.
				achievementPermImprovementCount4 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 40 Permanent Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[201];
				StartCoroutine("AchievementDisplay");
			}
			
			if (Stats.upgradesPermPurchased >= 60 && achievementPermImprovementCount5 == false)
			{
				// The 60 tier, sprite 202.
				achievementPermImprovementCount5 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 60 Permanent Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[202];
				StartCoroutine("AchievementDisplay");
			}
			
			if (Stats.upgradesPermPurchased >= 100 && achievementPermImprovementCount6 == false)
			{
				// The 100 tier, sprite 203.
				achievementPermImprovementCount6 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 100 Permanent Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[203];
				StartCoroutine("AchievementDisplay");
			}
			
			if (Stats.upgradesPermPurchased >= 150 && achievementPermImprovementCount7 == false)
			{
				// The 150 tier, sprite 204.
				achievementPermImprovementCount7 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 150 Permanent Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[204];
				StartCoroutine("AchievementDisplay");
			}
			//#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####
			
			
			
			//VISITOR INCOME PER SEC
			//#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####		
			if (Visitors.incomePerSec >= 1000 && achievementVisitorIncome1 == false)
			{
				// Visitors.incomePerSec is read as it stands at the moment of the pass. The
				// milestone therefore unlocks if the rate reaches 1,000 on any pass, even if the
				// rate later falls. Sprites 191 to 197 cover the seven income tiers.
				achievementVisitorIncome1 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Have visitor income of $ 1,000 / sec";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[191];
				StartCoroutine("AchievementDisplay");
			}
			// 50,000 per second, sprite 192.
			if (Visitors.incomePerSec >= 50000 && achievementVisitorIncome2 == false)
			{
				// Once unlocked, the flag stays set even if income per second later drops below
				// the threshold.
				achievementVisitorIncome2 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Have visitor income of $ 50,000 / sec";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[192];
				StartCoroutine("AchievementDisplay");
			}
			// 1,000,000 per second. The description writes it as "1.000 Mil", using a dot as the
			// thousands separator after the unit.
			if (Visitors.incomePerSec >= 1000000 && achievementVisitorIncome3 == false)
			{
				achievementVisitorIncome3 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Have visitor income of $ 1.000 Mil / sec";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[193];
				StartCoroutine("AchievementDisplay");
			}
			// 100,000,000 per second, which is 100 million, sprite 194.
			if (Visitors.incomePerSec >= 100000000 && achievementVisitorIncome4 == false)
			{
				achievementVisitorIncome4 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Have visitor income of $ 100.000 Mil / sec";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[194];
				StartCoroutine("AchievementDisplay");
			}
			// 10,000,000,000 per second, which is 10 billion. It is larger than int's maximum, so
			// the literal is a long.
			if (Visitors.incomePerSec >= 10000000000 && achievementVisitorIncome5 == false)
			{
				achievementVisitorIncome5 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Have visitor income of $ 10.000 Bil / sec";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[195];
				StartCoroutine("AchievementDisplay");
			}
			// 10^12 per second, which is 1 trillion, sprite 196.
			if (Visitors.incomePerSec >= 1000000000000 && achievementVisitorIncome6 == false)
			{
				achievementVisitorIncome6 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Have visitor income of $ 1.000 Tri / sec";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[196];
				StartCoroutine("AchievementDisplay");
			}
			// 2 × 10^14 per second, which is 200 trillion, sprite 197, the top income tier.
			if (Visitors.incomePerSec >= 200000000000000 && achievementVisitorIncome7 == false)
			{
				achievementVisitorIncome7 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Have visitor income of $ 200.000 Tri / sec";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[197];
				StartCoroutine("AchievementDisplay");
			}
			//#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####	
			
			
			
			//ZOO AGE
			//#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####				
			stats.zooAge = DateTime.Now - stats.zooStart; // this is how long the zoo has been open
			// zooAge is measured against DateTime.Now, the device's local clock, so moving that
			// clock changes the zoo's age immediately. If zooStart is later than now, the TimeSpan
			// is negative and none of the age checks pass.
			zooAgeMinutes = stats.zooAge.TotalMinutes; // how many minutes the zoo has been open.
			
			// TotalMinutes is a double that includes fractions, so 359.9 minutes falls short of 6
			// hours × 60 = 360. Each age tier uses its own sprite, from 157 to 163.
			if (zooAgeMinutes >= 360 && achievementTime1 == false) // at least 6 hours old....
			{
				achievementTime1 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Age of 6 Hours";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[157];
				StartCoroutine("AchievementDisplay");
			}
			
			// One day is 24 × 60 = 1,440 minutes.
			if (zooAgeMinutes >= 1440 && achievementTime2 == false) // at least 1 day old....
			{
				achievementTime2 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Age of 1 Day";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[158];
				StartCoroutine("AchievementDisplay");
			}
			
			// Three days is 3 × 1,440 = 4,320 minutes.
			if (zooAgeMinutes >= 4320 && achievementTime3 == false) // at least 3 days old....
			{
				achievementTime3 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Age of 3 Days";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[159];
				StartCoroutine("AchievementDisplay");
			}
			
			// One week is 7 × 1,440 = 10,080 minutes.
			if (zooAgeMinutes >= 10080 && achievementTime4 == false) // at least 1 week old....
			{
				achievementTime4 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Age of 1 Week";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[160];
				StartCoroutine("AchievementDisplay");
			}
			
			// Two weeks is 14 × 1,440 = 20,160 minutes.
			if (zooAgeMinutes >= 20160 && achievementTime5 == false) // at least 2 weeks old....
			{
				achievementTime5 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Age of 2 Weeks";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[161];
				StartCoroutine("AchievementDisplay");
			} 
			
			// A month is counted as 30 days: 30 × 1,440 = 43,200 minutes.
			if (zooAgeMinutes >= 43200 && achievementTime6 == false) // at least 1 month old....
			{
				achievementTime6 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Age of 1 Month";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[162];
				StartCoroutine("AchievementDisplay");
			} 	
			
			// Three months is counted as 90 days: 90 × 1,440 = 129,600 minutes.
			if (zooAgeMinutes >= 129600 && achievementTime7 == false) // at least 3 months old....
			{
				achievementTime7 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Age of 3 Months";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[163];
				StartCoroutine("AchievementDisplay");
			} 
			//#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####
			
			
			
			//ANIMALS BORN
			//#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####			
			totalAnimalsBorn = 0;					
			// totalAnimalsBorn is set to zero just above, so the total is rebuilt on every pass
			// instead of adding to the previous pass's sum. Only the first speciesOwned entries of
			// animal are summed. With speciesOwned = 0 the body never runs and the total stays 0.
			// The counter i is not declared locally, so it is a class member that the later loops
			// reuse.
			for (i = 0; i <= Stats.speciesOwned - 1; i++) 
			{
				// Example: three owned species with 4,000, 5,000 and 2,000 births give 11,000,
				// enough for the 10,000 tier but not the 50,000 tier.
				totalAnimalsBorn += animal[i].animalsBorn;
			}
			
			// Birth tiers are 10,000, 50,000, 250,000, 1 million, 2.5 million, 10 million and 100
			// million, with sprites 164 to 170.
			if (totalAnimalsBorn >= 10000 && achievementAnimalsBorn1 == false)
			{
				achievementAnimalsBorn1 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "10,000 Animals Born";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[164];
				StartCoroutine("AchievementDisplay");
			}
			
			// The 50,000 tier, sprite 165.
			if (totalAnimalsBorn >= 50000 && achievementAnimalsBorn2 == false)
			{
				achievementAnimalsBorn2 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "50,000 Animals Born";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[165];
				StartCoroutine("AchievementDisplay");
			}
			
			// The 250,000 tier, sprite 166.
			if (totalAnimalsBorn >= 250000 && achievementAnimalsBorn3 == false)
			{
				achievementAnimalsBorn3 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "250,000 Animals Born";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[166];
				StartCoroutine("AchievementDisplay");
			}
			
			// The 1,000,000 tier, sprite 167.
			if (totalAnimalsBorn >= 1000000 && achievementAnimalsBorn4 == false)
			{
				achievementAnimalsBorn4 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "1,000,000 Animals Born";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[167];
				StartCoroutine("AchievementDisplay");
			}
			
			// The 2,500,000 tier; its description shortens this to "2.5 Million".
			if (totalAnimalsBorn >= 2500000 && achievementAnimalsBorn5 == false)
			{
				achievementAnimalsBorn5 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "2.5 Million Animals Born";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[168];
				StartCoroutine("AchievementDisplay");
			}
			
			// The 10,000,000 tier, sprite 169.
			if (totalAnimalsBorn >= 10000000 && achievementAnimalsBorn6 == false)
			{
				achievementAnimalsBorn6 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "10 Million Animals Born";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[169];
				StartCoroutine("AchievementDisplay");
			}
			
			// The 100,000,000 tier, sprite 170, is the last birth milestone.
			if (totalAnimalsBorn >= 100000000 && achievementAnimalsBorn7 == false)
			{
				achievementAnimalsBorn7 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "100 Million Animals Born";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[170];
				StartCoroutine("AchievementDisplay");
			}
			//#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####
			
			
			
			//ANIMALS SOLD
			//#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####			
			
			//CALCULATE SOLD ANIMALS TOTAL
			totalAnimalsSold = 0;
			// Like the births total, totalAnimalsSold is zeroed just above and rebuilt each pass
			// from the first speciesOwned entries, reusing the shared counter i.
			for (i = 0; i <= Stats.speciesOwned - 1; i++) 
			{
				totalAnimalsSold += animal[i].animalsSold;
			}
			
			totalAnimalsSold += stats.accumulatedAnimalsSold; // add the ones sold since the last soldAnimals tabulation
			

			
			// The total combines per-species sales with stats.accumulatedAnimalsSold. For example,
			// per-species sales summing to 900 plus 150 accumulated give 1,050, which reaches this
			// tier. Sale tiers are 1,000, 50,000, 250,000, 1 million, 2 million, 5 million and 10
			// million, with sprites 171 to 177.
			if (totalAnimalsSold >= 1000 && achievementAnimalsSold1 == false)
			{
				achievementAnimalsSold1 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "1,000 Animals Sold";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[171];
				StartCoroutine("AchievementDisplay");
			}
			
			// The 50,000 tier, sprite 172.
			if (totalAnimalsSold >= 50000  && achievementAnimalsSold2 == false)
			{
				achievementAnimalsSold2 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "50,000 Animals Sold";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[172];
				StartCoroutine("AchievementDisplay");
			}
			
			// The 250,000 tier, sprite 173.
			if (totalAnimalsSold >= 250000 && achievementAnimalsSold3 == false)
			{
				achievementAnimalsSold3 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "250,000 Animals Sold";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[173];
				StartCoroutine("AchievementDisplay");
			}
			
			// The 1,000,000 tier, sprite 174.
			if (totalAnimalsSold >= 1000000 && achievementAnimalsSold4 == false)
			{
				achievementAnimalsSold4 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "1 Million Animals Sold";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[174];
				StartCoroutine("AchievementDisplay");
			}
			
			// The 2,000,000 tier, sprite 175.
			if (totalAnimalsSold >= 2000000 && achievementAnimalsSold5 == false)
			{
				achievementAnimalsSold5 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "2 Million Animals Sold";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[175];
				StartCoroutine("AchievementDisplay");
			}
			
			// The 5,000,000 tier, sprite 176.
			if (totalAnimalsSold >= 5000000 && achievementAnimalsSold6 == false)
			{
				achievementAnimalsSold6 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "5 Million Animals Sold";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[176];
				StartCoroutine("AchievementDisplay");
			}
			
			// The 10,000,000 tier, sprite 177, is the last sales milestone.
			if (totalAnimalsSold >= 10000000 && achievementAnimalsSold7 == false)
			{
				achievementAnimalsSold7 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "10 Million Animals Sold";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite[177];
				StartCoroutine("AchievementDisplay");
			}
			//#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####$#####

			
			
			
			// DUNG BEETLE PARADISE
			if (Stats.totalZooValue >= 1000000 && Stats.speciesOwned == 1 && achievementDungBeetleParadise == false)
				DungBeetleParadiseAchievement();
			
			
			//NOT SELLING DRINKS
			if (drinks.count < 1 && Stats.speciesOwned >= 32 && achievementNoVisitors == false)
				NoVisitorsAchievement();
			//BUY 100,000
			
			for (i = 0; i <= Stats.speciesOwned - 1; i++) 
			{
				// Any owned species with strictly more than 100,000 animals qualifies; exactly
				// 100,000 does not. The static SaveLoad.bottomPanelLargeActive flag is set before
				// help.ActivateLargeBuyMultiplier is called, so later iterations of this loop and
				// later passes skip the call. It therefore runs at most once while that flag stays
				// true.
				if (animal[i].count > 100000 && SaveLoad.bottomPanelLargeActive == false)
				{
					SaveLoad.bottomPanelLargeActive = true;
					help.ActivateLargeBuyMultiplier();
				}
			}
			



			
			//#####################################
			//		LOG THE GOOGLE ACHIEVEMENTS
			//#####################################
			
			if (Social.localUser.authenticated)
			{
				// These Google Play reports have no one-shot flags. Every pass on which a
				// condition holds sends ReportProgress again with 100.0 percent complete.
				// Social.localUser.authenticated keeps all three calls from being made before the
				// user has signed in.
				if(Stats.speciesOwned >= 5)
				{
					// ReportProgress is asynchronous. The lambda runs later with success true or
					// false and only logs it. A failed report is sent again simply because the
					// next qualifying pass reports it again.
					PlayGamesPlatform.Instance.ReportProgress(GPGSIds.achievement_animal_collector_apprentice, 100.0, (bool success) =>
                    {
                        //SUCCESS VALUES ARE "TRUE" & "FALSE";           
						Debug.Log("Species Owned = 5 " + success);
						
					});
					
				
				}
				
				// Reported on each pass while the static OpenZoo.zooIsOpen is true.
				if(OpenZoo.zooIsOpen)
				{
					// 100.0 marks the achievement as fully complete. The callback only writes the
					// result to the log.
					PlayGamesPlatform.Instance.ReportProgress(GPGSIds.achievement_open_for_business, 100.0, (bool success) =>
                    {
                        //SUCCESS VALUES ARE "TRUE" & "FALSE";           
						Debug.Log("Open for Business " + success);
						
					});
				}
				
				// Reported once at least one of monkeyApocalypseEndImprovement has been bought,
				// and then again on every following pass while that count stays at 1 or more.
				if(monkeyApocalypseEndImprovement.count >= 1)
				{
					// Same fire-and-log pattern as the two reports above.
					PlayGamesPlatform.Instance.ReportProgress(GPGSIds.achievement_robot_monkey, 100.0, (bool success) =>
                    {
                        //SUCCESS VALUES ARE "TRUE" & "FALSE";           
						Debug.Log("RoboMonkey Start " + success);
						
					});
					
				}
			}
			
			
			
			//Reward Available Color
			rewardAvailableCount = Mathf.RoundToInt(achievementCount/10) - rewardsClaimed;
			
			// rewardAvailableCount is the number of full groups of ten achievements minus rewards
			// already claimed. For example, 30 unlocks with 2 claimed gives 3 − 2 = 1, so the
			// orange trophy shows. 30 unlocks with 3 claimed gives 0, and the black trophy shows.
			if (rewardAvailableCount > 0)
			{
				// The two trophy objects act as a pair: on every pass exactly one of them ends up
				// active.
				trophyBlack.SetActive(false);
				trophyOrange.SetActive(true);
			}
			else 
			{
				// Zero and negative values for rewardAvailableCount both land here and show the
				// black trophy.
				trophyBlack.SetActive(true);
				trophyOrange.SetActive(false);
			}
			
			
		}
	
	}
	
}
