/*
 * Plays voiced dialogue for the game's characters and builds the on-screen conversation from one
 * integer cue. Playvoice switches on Voicecue. Each known cue stops myPlayer, loads a wave clip
 * from the assembly's embedded resources and starts it. It then appends the character's line to
 * the TB transcript and offers two replies, storing them in YourspeechA and YourspeechB and
 * appending them to AText and BText. Opening cues such as 201 or 401 show the reply controls, and
 * middle cues first echo the player's last line from Yourspeech. Closing cues such as 208 hide
 * friendlyform and the reply controls and return to the main menu; 3026 goes to Shop_Add and 3051
 * to the ending. Voicecue and Yourspeech must be set before the call, since the method reads both
 * and writes neither.
 */
using System.Threading;
using System.Windows.Forms;
using System.Media;

namespace WindowsFormsApplication1
{
    public partial class RevoltingVegetables : Form
    {

        /// <summary>
        /// Runs once per cue and returns nothing; every effect lands on shared fields and controls.
        /// Calling it twice with the same Voicecue plays the clip again and appends the same lines
        /// to TB, AText and BText a second time, because nothing here records which cues have
        /// already run.
        /// </summary>
        private void Playvoice() //This is where the voice work gets done
        {
            // Cue numbers are grouped by speaker: the 200s are Sara, the 400s Russ, the 500s
            // Brocky, the 700s Maloney, the 2100s the waitress and the 3000s the shopkeeper. For
            // Russ, Brocky and the waitress, cues from x51 up form a separate conversation with
            // its own opening. A number with no case falls to default.
            switch (Voicecue)
            {
                case 201: //SaraCucumber_StartTalking  //This is the way into Sara's voiceover and story line
                    {
                        // Every case except default starts with these three steps in this order.
                        // Stop ends any clip myPlayer is still playing, Stream is swapped to the
                        // new embedded wave file, and Play starts it without blocking. The text
                        // below is therefore written while the audio is still running, not after
                        // it ends.
                        myPlayer.Stop();
                        // The resource name is a fixed prefix, the Resources.Sounds folder path
                        // and the file name, with its spaces and apostrophes kept.
                        // GetManifestResourceStream matches the whole name exactly and returns
                        // null when nothing matches, so renaming a sound file means changing this
                        // string to match.
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Sara O'Hara - fright4.wav");
                        myPlayer.Play();

                        // An opening cue switches on both reply labels and both choice controls,
                        // because closing cues switch all four off. The middle cues of a thread do
                        // not touch them and rely on them still being visible.
                        AText.Visible = true;
                        ChoiceA.Visible = true;
                        BText.Visible = true;
                        ChoiceB.Visible = true;


                        // TB holds the whole conversation. This method only ever appends to it,
                        // never replaces it, using Windows \r\n breaks, so earlier exchanges stay
                        // above the new one. There is no "You:" echo here because the player has
                        // not replied yet in this thread.
                        TB.Text = TB.Text + "\r\n" + "Sara: Aiyee, you gave me a bit of a fright!  Didn’t your mother ever tell you to walk loudly so people can ’ear you coming? It’s bad luck to startle people." + "\r\n";

                        // The option text is kept in YourspeechA as well as shown. This method
                        // never reads YourspeechA or YourspeechB back; it only reads Yourspeech.
                        YourspeechA = "Aren't you an evil vegetable?";

                        // AText grows by one line per cue rather than being reset, so the newest
                        // option sits at the bottom with the older ones still above it; BText
                        // behaves the same way.
                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Startled you?  I thought you were going to attack me!  What do you have to be afraid of?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        // Each case that writes to TB calls CurserAtEnd once the cue's text is in
                        // place. Case 406 calls it more than once because more text follows its
                        // first call.
                        CurserAtEnd();
                        break;
                    }

                case 202: //SaraCucumber_aylmao
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Sara O'Hara - conclusions.wav");
                        myPlayer.Play();
                        // Middle cues echo the player's last reply from Yourspeech before the
                        // character answers. With Yourspeech holding "Aren't you an evil
                        // vegetable?", TB gains a line break, then "You: Aren't you an evil
                        // vegetable?". Each append both starts and ends with \r\n, so a blank line
                        // separates it from Sara's answer below.
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // Cases 202 to 207 change no flags and differ only in clip, line and the
                        // two offered replies. Which cue follows a chosen reply is not decided in
                        // this method.
                        TB.Text = TB.Text + "\r\n" + "Sara: You shouldn’t jump to conclusions, only 98 percent of vegies are bad." + "\r\n";


                        YourspeechA = "Well if you are so good who are you anyway?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Why aren't you like the other vegetables?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 203: //SaraCucumber_ylf
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Sara O'Hara - rabbits foot.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Sara: I’m Sara O’Hara, police officer, and since I am the only one left I have a lot to be jumpy about these days. I wouldn’t even be here if not for me lucky rabbit’s foot. *kiss*" + "\r\n";


                        YourspeechA = "What are you so jumpy about?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Could you tell me about the other vegetables?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 204: //SaraCucumber_MobForever  //opening up options
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Sara O'Hara - huge angry mob 4.wav");
                        myPlayer.Play();

                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // The reply pair offered here is the same kind of A/B fork as in every
                        // middle cue; both options are appended even though only one will be
                        // chosen.
                        TB.Text = TB.Text + "\r\n" + "Sara: Oh well there is only a wee huge angry mob after me. They want to turn me into an evil pickle drone. Not going to happen though because I’ve got me lucky four leaf clover. *kiss*" + "\r\n";


                        YourspeechA = "Could you tell me about this mob?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "What kind of mob would want to turn you into a pickle?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 205: //SaraCucumber_EnterTeaPartay
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Sara O'Hara - heinous salad2.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Sara: They are evil pickle drones what used to be me cucumber police force, and a whole mob of other vegetables.  A heinous salad of carrots, peas, and broccoli with Al Capoche, the cabbage, as the head. The only way I have been able to avoid them so far is because of me lucky horseshoe. *kiss*" + "\r\n";


                        YourspeechA = "Where can I find the cabbage?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Do you know what is making all of the vegetables come alive?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 206: //Sara_AskomgRussW  //opening up Russ options
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Sara O'Hara - Russ3.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // Cue 206 names Russ and the meadow in the transcript only; no flag is
                        // set, so the Russ thread does not depend on having heard this line.
                        TB.Text = TB.Text + "\r\n" + "Sara: I don’t know, but I know someone who does. A wise potato named Russ is a good spud to ask for answers. He’s somewhere deeper into the meadow." + "\r\n";
                        ;
                        YourspeechA = "Can you tell me anything else about the mob?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Where else can I find information about the mob?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;


                        CurserAtEnd();
                        break;
                    }

                case 207: //SaraCucumber_HangoutO  //Opening up to Watering Can options
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Sara O'Hara - hangout7.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // Like the other Sara cues, this one keeps the reply controls visible and
                        // offers two leaving lines. The actual exit happens only when cue 208
                        // runs.
                        TB.Text = TB.Text + "\r\n" + "Sara: Their hangout is this pub called the Watering Can. Oh a finer cuisine of dirt you could never find. I only went there once and escaped without notice because I had me lucky gym sock. *kiss*" + "\r\n";


                        YourspeechA = "Thank you. I'll be on my way now.";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Lucky gym sock?  Um, I think it's time for me to leave.";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 208: //SaraCucumber_YourLifeStory  //Opening up to main menu options
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Sara O'Hara - lifestory4.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // Closing cue: Yourspeech is echoed and Sara answers, but no new reply
                        // options are appended, so AText and BText keep their last lines.
                        TB.Text = TB.Text + "\r\n" + "Sara: Leaving already- it’s unlucky to leave before a person tells you their life story! What kind of a mother raised you anyway." + "\r\n";
                        CurserAtEnd();
                        // Closing sequence. The transcript and CurserAtEnd come first, then
                        // friendlyform is hidden, Done is switched off, MainMenu_Add runs and
                        // ReturnButton is shown. Cases 407, 457, 507, 553, 706, 2105 and 2154
                        // repeat the same steps.
                        friendlyform.Hide();
                        Done.Visible = false;
                        MainMenu_Add();
                        ReturnButton.Visible = true;

                        // The reply controls are hidden, but their accumulated text in AText and
                        // BText is left as is. The next opening cue shows them again and keeps
                        // appending below that text.
                        AText.Visible = false;
                        ChoiceA.Visible = false;
                        BText.Visible = false;
                        ChoiceB.Visible = false;

                        break;
                    }


                case 401: //Russ_Greeting
                    {
                        // Russ's first conversation opens here. As in cue 201, there is no echo of
                        // Yourspeech, and the four reply controls are switched on.
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Russ - intro.wav");
                        myPlayer.Play();

                        AText.Visible = true;
                        ChoiceA.Visible = true;
                        BText.Visible = true;
                        ChoiceB.Visible = true;


                        TB.Text = TB.Text + "\r\n" + "Russ: The name’s Russ, what do you want?" + "\r\n";


                        YourspeechA = "I want to find Al Capoche. Could you help me?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Do you know how to stop Al Capoche?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 402: //Russ_UnEatable
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Russ - uneatable.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // Cues 402 to 405 are plain middle cues: echo, Russ's line, two new
                        // options, with no flags set.
                        TB.Text = TB.Text + "\r\n" + "Russ: You want to get Al Capoche?! What do you think is a game? Capoche is looking to eat a human.  You think you’re uneatable, is that it?" + "\r\n";


                        YourspeechA = "Well somebody has to stop Capoche and I am the only one willing to try.";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "I'm pretty tough.  Capoche doesn't stand a chance.";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 403: //Russ_WhatItTakes
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Russ - Don't have what it takes.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Russ: Look kid, you can try, but I just don’t think you have what it takes to do it. Isn’t that right Rainbow Kisses?" + "\r\n";
                        // Two line breaks go to AText only, before the wait. This leaves AText
                        // with an empty gap above its next option, while BText gets only the
                        // option itself.
                        AText.Text = AText.Text + "\r\n" + "\r\n";
                        // Waits 9000 ms while the clip plays. The narrator line is only added
                        // after the wait, and the replies and Done are off until then.
                        WaitForClip(9000, ChoiceA, ChoiceB, Done);

                        TB.Text = TB.Text + "\r\n" + "Narrator: Russ takes a tiny plastic pony out of his pocket and starts talking to it." + "\r\n";


                        YourspeechA = "What in the world? Well I don’t think you know anything anyway.";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Could you please just tell me where Capoche is?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 404: //Russ_BackOff
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Russ - I've got eyes.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // Russ only mentions the code here; the transcript gets no numbers, and no
                        // flag records that the player has heard this.
                        TB.Text = TB.Text + "\r\n" + "Russ: Look at how many eyes I’ve got kid. I’ve seen a lot of things in my day.  Everyone knows where Capoche is. The question is, “how do you get inside the plateau?”  Rainbow kisses and I are doing you a favor by not telling you the number code to get inside." + "\r\n";


                        YourspeechA = "Well if you tell me how to get inside I’ll take down Capoche myself.";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "What's that Rainbow Kisses?  She says you should tell me how to get into the plateau.";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 405: //Russ_BeatTheCarrot
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Russ - That's a laugh.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Russ: Ha ha ha ha, well that’s a laugh! Stop being ridiculous. Look, you don’t know what you’re up against. I doubt you could even take on one carrot!" + "\r\n";


                        YourspeechA = "I’ve already defeated much more than one carrot.";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        // The $500 appears only as reply text; Dollars is not read or changed in
                        // this cue.
                        YourspeechB = "The shopkeeper is going to pay me $500.  If you help me we'll split the money.";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }


                case 406: //Russ_Quest
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Russ - Bring proof2.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Russ: Well you talk tough enough, but if you want us to tell you the entrance code to the plateau, then you have to bring us proof that you have defeated a giant carrot. When you can prove yourself, then you’ll get our help." + "\r\n";
                        AText.Text = AText.Text + "\r\n" + "\r\n";
                        // Same blocking wait as in cue 403, here 15500 ms for the "Bring proof2"
                        // clip. Everything below, including the quest flag and the carrotseeds
                        // branch, runs only after it returns.
                        WaitForClip(15500, ChoiceA, ChoiceB, Done);
                        CurserAtEnd();
                        // RussQuest is set before the branch, so it ends up true on both paths,
                        // whether or not the player already has proof.
                        RussQuest = true;
                        // Any positive carrotseeds count is taken as proof. With carrotseeds at 3
                        // the player gets two new replies and the talk continues. At 0 or below
                        // the code falls through to the tea-party exit further down.
                        if (carrotseeds > 0)
                        {
                            YourspeechA = "I have to be going now.";

                            AText.Text = AText.Text + "\r\n" + YourspeechA;

                            YourspeechB = "But I've already defeated the giant carrot.  I have carrot seeds as proof.";

                            BText.Text = BText.Text + "\r\n" + YourspeechB;

                            CurserAtEnd();
                            // This break leaves the whole switch, not just the if block, so the
                            // exit steps below never run on the proof path.
                            break;
                        }

                        // No-proof path: Done and the reply controls are hidden first. Then the
                        // "Bring proof2" clip, which has already had its 15500 ms wait, is stopped
                        // and replaced by the tea-party clip, and the conversation closes like the
                        // other exits.
                        Done.Visible = false;
                        AText.Visible = false;
                        ChoiceA.Visible = false;
                        BText.Visible = false;
                        ChoiceB.Visible = false;
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Russ - Important tea party.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "Russ: Now if you don’t mind me and my associate here have an important tea party to attend. (My tiny horsey’s, my tiny horsey’s….)" + "\r\n";
                        friendlyform.Hide();
                        MainMenu_Add();
                        ReturnButton.Visible = true;
                        CurserAtEnd();
                        break;
                    }

                case 407: //Russ_BestBeSelfDefeat  //optional part 7
                    {
                        myPlayer.Stop();
                        // Same clip and same Russ line as the no-proof path of cue 406. Here
                        // Yourspeech is echoed first, and the hide steps run after MainMenu_Add
                        // rather than before.
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Russ - Important tea party.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Russ: Now if you don’t mind me and my associate here have an important tea party to attend. (My tiny horsey’s, my tiny horsey’s….)" + "\r\n";
                        CurserAtEnd();
                        friendlyform.Hide();
                        Done.Visible = false;
                        MainMenu_Add();
                        ReturnButton.Visible = true;

                        AText.Visible = false;
                        ChoiceA.Visible = false;
                        BText.Visible = false;
                        ChoiceB.Visible = false;

                        break;
                    }

                case 451: //Russ_CabbageSlayer  //opening up option of helping to Russ
                    {
                        // Second Russ conversation. Its own opening turns the reply controls back
                        // on and does not echo Yourspeech. It reads no flag itself, so RussQuest
                        // and carrotseeds are not consulted before the proof replies are offered.
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Russ - Cabbage slayer.wav");
                        myPlayer.Play();

                        AText.Visible = true;
                        ChoiceA.Visible = true;
                        BText.Visible = true;
                        ChoiceB.Visible = true;


                        TB.Text = TB.Text + "\r\n" + "Russ: Well if it isn’t the cabbage slayer. Have you brought the proof I’ve asked for?" + "\r\n";


                        YourspeechA = "Look, here is the proof.";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "I've done what you've asked, now please help me.";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 452: //Russ_GettingHelp  //start of helping to Russ
                    {
                        myPlayer.Stop();
                        // Cues 452 to 456 are middle cues of the second Russ conversation. They
                        // only add text and options; no quest flag or item count changes here.
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Russ - you've got my help.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Russ: Looks like you’re tougher than I gave you credit for. Okay kid you’ve got my help. What do you want to know?" + "\r\n";


                        YourspeechA = "How do I get inside the plateau?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Please give me whatever help you can.";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;
                        CurserAtEnd();
                        break;
                    }

                case 453: //Russ_HowFarWillYouGo  //Russ beginning his vegetable way adventure
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Russ - How far.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Russ: Well let me ask you this, how far are you willing to go to get Capoche?" + "\r\n";


                        YourspeechA = "I’m willing to do whatever it takes.";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "What advice do you have for me?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 454: //Russ_VegetableWay  //Russ's advice before entering the plateau
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Russ - Vegetable way.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Russ: Well this is what you’ve gotta do, if they pull a vegetable knife on you, you pull a blender.  If they send one of yours to the cutting board, you send one of theirs to the frying pan.  You’ve got to appear tough.  That’s the vegetable way!  Isn’t that right Rainbow Kisses?" + "\r\n";
                        // As in cue 403, only AText gets the two extra line breaks before the long
                        // wait; the 21000 ms wait is the longest in this method.
                        AText.Text = AText.Text + "\r\n" + "\r\n";
                        // Waits 21000 ms while the clip plays. The reply choices are only filled
                        // in after the wait.
                        WaitForClip(21000, ChoiceA, ChoiceB, Done);
                        YourspeechA = "I just want to know how to get in the plateau!";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Speak clearly.  I don't really understand what you're saying.";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 455: //Russ_ChooseNumbers  //start of strategy talk
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Russ - choose numbers.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // The advice here is story text only; nothing in this method compares a
                        // chosen number or sets a flag from it.
                        TB.Text = TB.Text + "\r\n" + "Russ: When you get to the Plateau, the key is to choose the numbers in alphabetical order but stay away from the number 9. That’s how you take the fight to Capoche. What’s that Rainbow Kisses? Rainbow Kisses says that even if you can stop the cabbage that won’t solve all of your problems." + "\r\n";


                        YourspeechA = "What do you mean?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "What else do I need to do?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 456: //Russ_FertilizerOperation  //Rus reveals the bad fertilizer
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Russ - Fertilizer operation.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // The fertilizer and key details are written to the transcript only. No
                        // state is set, so later cues cannot tell from this method whether the
                        // player has heard them.
                        TB.Text = TB.Text + "\r\n" + "Russ: Even if you take down the cabbage, you still have to stop the fertilizer operation. Otherwise, some other two bit thug will step up and be the next head. And the farmer’s vegetables will continue coming to life. The bad fertilizer is stored in the back of the Watering Can and Capoche’s got the only key to get inside." + "\r\n";


                        YourspeechA = "Thank you I’ll be on my way now.";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "I really appreciate all of your help.";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 457: //Russ_GoodLuck
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Russ - Good luck.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // Russ's second conversation closes here with the same closing sequence as
                        // cue 208.
                        TB.Text = TB.Text + "\r\n" + "Russ: Rainbow Kisses and I wish you good luck." + "\r\n";
                        CurserAtEnd();
                        Done.Visible = false;

                        AText.Visible = false;
                        ChoiceA.Visible = false;
                        BText.Visible = false;
                        ChoiceB.Visible = false;
                        friendlyform.Hide();
                        MainMenu_Add();
                        ReturnButton.Visible = true;

                        break;
                    }

                case 501: //Brocky_Greeting
                    {
                        myPlayer.Stop();
                        // Brocky's first conversation opens here, with no echo of Yourspeech; the
                        // reply controls are turned on.
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Brocky - I'm Brocky.wav");
                        myPlayer.Play();

                        AText.Visible = true;
                        ChoiceA.Visible = true;
                        BText.Visible = true;
                        ChoiceB.Visible = true;

                        TB.Text = TB.Text + "\r\n" + "Brocky: Hey, how ya doing?  The name’s Luca Brocky, but you can just call me Brocky. What can I do for ya?" + "\r\n";


                        YourspeechA = "Could you answer some of my questions please?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "What can you tell me about the cabbage, Al Capoche?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 502: //Brocky_NotSprinting
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Brocky - Two-bit boxer.wav");
                        myPlayer.Play();

                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // Cues 502 to 505 are plain middle cues that build up to the price quote
                        // in cue 506.
                        TB.Text = TB.Text + "\r\n" + "Brocky: Depends on what you wanna know?  But I’d be happy to answer questions if you make it worth my while, know what I’m sayin’. I used to be just a two-bit boxer, but now I’m gonna follow my dreams and that’s going to cost money, yo." + "\r\n";

                        YourspeechA = "What are your dreams?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Why did you give up being a boxer?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 503: //Brocky_ButIllMakeItWorthwhile
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Brocky - My therapist2.wav");
                        myPlayer.Play();

                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Brocky: Yo, that’s a personal question. What are you my therapist?" + "\r\n";


                        YourspeechA = "Do you know where the bad fertilizer is?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Can you tell me what Capoche is up to?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 504: //Brocky_DoneShowingNow
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Brocky - Ivy League.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Brocky: No I couldn’t tell you that, at least not for free, this ain’t no charity? I’ve got Ivy League tuition to pay for you know what I’m saying." + "\r\n";


                        YourspeechA = "Well then can you tell me how to get into the Cabbage's lair?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Is there some secret to getting inside the plateau?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 505: //Brocky_HappyToTellForFree
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Brocky - Nurse at children's hospital2.wav");
                        myPlayer.Play();

                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Brocky: There’s no way I’ll ever tell you the secret number code…for free. Capoche can be a jerk sometimes but I mean this is family, yo!  I’m studying to be a nurse at a children’s hospital and that ain’t cheap, know what I’m sayin'." + "\r\n";
                        YourspeechA = "How much do you need to talk?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "I know what you're saying.  How much?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 506: //Brocky_NormallyFiveDollars
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Brocky - Normally 5.wav");
                        myPlayer.Play();
                        // Unlike the other middle cues, this one switches the reply controls on
                        // itself, so they show even if something hid them before this cue ran.
                        AText.Visible = true;
                        ChoiceA.Visible = true;
                        BText.Visible = true;
                        ChoiceB.Visible = true;
                        // LucaQuest is set as soon as the price is quoted, before and regardless
                        // of the money check below.
                        LucaQuest = true;
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // The quoted price in the text matches the threshold of 10 used in the
                        // check below; changing one without the other makes the offered reply
                        // disagree with the line.
                        TB.Text = TB.Text + "\r\n" + "Brocky: Normally it would be 5 bucks, but because I like you, 10.00." + "\r\n";

                        YourspeechA = "I can't afford that.";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        // Dollars is rounded to two decimals before the comparison with 10. For
                        // example, 9.999 rounds to 10.00 and gets the paying reply, while 9.99
                        // stays below and gets the leaving reply. Only reply B's wording changes,
                        // reply A is the same either way, and no money is taken here.
                        if ((System.Math.Round(Dollars, 2) >= 10))
                        {
                            YourspeechB = "Here's the money.  What can you tell me?";

                            BText.Text = BText.Text + "\r\n" + YourspeechB;
                        }

                        else
                        {
                            YourspeechB = "I guess I need to be going now.";

                            BText.Text = BText.Text + "\r\n" + YourspeechB;
                        }

                        CurserAtEnd();
                        break;
                    }

                case 507: //Brocky_FindSomeMoreDough
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Brocky - Find some more dough.wav");
                        // Brocky's exit without the information. The clip and line are the same as
                        // cue 553, and the closing sequence is the same as cue 208.
                        myPlayer.Play();

                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Brocky: If you find some more dough, you know where to find me, yo." + "\r\n";
                        CurserAtEnd();
                        friendlyform.Hide();
                        Done.Visible = false;
                        MainMenu_Add();
                        ReturnButton.Visible = true;

                        AText.Visible = false;
                        ChoiceA.Visible = false;
                        BText.Visible = false;
                        ChoiceB.Visible = false;

                        break;
                    }

                case 551: //TellMeHowToFindTheLobby  //Brocky reveals code 
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Brocky - Choose numbers.wav");
                        // Cue 551 opens a separate Brocky conversation whose first line is already
                        // his answer. It therefore turns the reply controls on itself and does not
                        // echo Yourspeech.
                        myPlayer.Play();

                        AText.Visible = true;
                        ChoiceA.Visible = true;
                        BText.Visible = true;
                        ChoiceB.Visible = true;


                        // The lever order is written into the transcript only. This method stores
                        // nothing from it, so the player must read it back from TB.
                        TB.Text = TB.Text + "\r\n" + "Brocky: Alright listen up, outside the plateau there's some levers with numbers over them. Choose numbers in this order: 11, 5, 7, 13, 3. But there’s no way you’re ever going to get your little baby hands on that fertilizer, yo." + "\r\n";


                        YourspeechA = "What do I need to do to get the fertilizer?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "What else do I need to know about Al Capoche?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();

                        break;
                    }

                case 552: //Brocky_CapycheKeyInfo
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Brocky - Capoche has the only key5.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Brocky: Oh well the fertilizer is held in the back of The Watering Can and that jerk Capoche, my closest and dearest family member, has got the only key." + "\r\n";


                        YourspeechA = "Thank you, I'll be on my way now.";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "It's time for me to go.";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 553: //Brocky_MoreMoneyToSpend
                    {
                        myPlayer.Stop();
                        // Identical in effect to cue 507: same clip, same line and same closing
                        // sequence, under a different cue number in the second conversation.
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Brocky - Find some more dough.wav");
                        myPlayer.Play();

                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Brocky: If you find some more dough, you know where to find me, yo." + "\r\n";
                        CurserAtEnd();
                        friendlyform.Hide();
                        Done.Visible = false;
                        MainMenu_Add();
                        ReturnButton.Visible = true;

                        AText.Visible = false;
                        ChoiceA.Visible = false;
                        BText.Visible = false;
                        ChoiceB.Visible = false;

                        break;
                    }


                case 701: //Maloney_Greeting
                    {
                        myPlayer.Stop();
                        // Phoney Maloney's conversation opens here, with the reply controls on and
                        // no echo of Yourspeech.
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Phoney Maloney - greeting.wav");
                        myPlayer.Play();
                        AText.Visible = true;
                        ChoiceA.Visible = true;
                        BText.Visible = true;
                        ChoiceB.Visible = true;

                        TB.Text = TB.Text + "\r\n" + "Phoney Maloney: Oh so you’ve come to join me in paradise have ya? The name’s Phoney Maloney, pleased to meet ya." + "\r\n";


                        YourspeechA = "Paradise?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "You're happy to be in prison?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 702: //Maloney_BeginToDiscoverPoliceforce
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Phoney Maloney - don't have to cook.wav");
                        myPlayer.Play();

                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // Cues 702 to 705 are plain middle cues that add Maloney's line and two
                        // options each.
                        TB.Text = TB.Text + "\r\n" + "Phoney Maloney: Oh yeah? You don’t to cook or clean and you can walk around all day in your pj’s and nobody pays you any mind." + "\r\n";

                        YourspeechA = "Why are you in here?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "What did Capoche do to you?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 703: //PhoneyTellsStoryPart2one
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Phoney Maloney - bravely gave up.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Phoney Maloney: I was surrounded by Capoche’s goons so I bravely gave up. I hope they offer me a bribe I’d love to be turned into a pickle." + "\r\n";


                        YourspeechA = "Why do you want to be turned into a pickle and work for Capoche?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "What kind of a cop are you?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 704: //PhoneyTellsStoryPartThree
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Phoney Maloney - 401k.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Phoney Maloney: Well- the Cabbage has a dental plan and a 401k that you can’t beat. Besides I was never a good cop anyway." + "\r\n";


                        YourspeechA = "What are they going to do to me if they catch me?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Well I'm not a sell out like you!";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 705: //PhoneyTellsStoryFour
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Phoney Maloney - the ring.wav");
                        myPlayer.Play();

                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Phoney Maloney: Well you’re probably going to die, or worse you’ll have to go to the ring." + "\r\n";


                        YourspeechA = "What is the ring?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Why is the ring worse than death?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 706: // PhoneyTellsStoryFive  //Phoney reveals more info
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Phoney Maloney - horrible freedom.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // Maloney's last cue offers no replies and closes with the same sequence
                        // as cue 208.
                        TB.Text = TB.Text + "\r\n" + "Phoney Maloney: It’s their justice system. If you beat Capoche in the ring and win, they’ll give you your freedom. Horrible, horrible freedom." + "\r\n";
                        CurserAtEnd();
                        friendlyform.Hide();
                        Done.Visible = false;
                        MainMenu_Add();
                        ReturnButton.Visible = true;

                        AText.Visible = false;
                        ChoiceA.Visible = false;
                        BText.Visible = false;
                        ChoiceB.Visible = false;

                        break;
                    }


                case 2101: //Waitress_WateringCanGreeting
                    {
                        myPlayer.Stop();
                        // The waitress's first conversation opens here, with the reply controls on
                        // and no echo of Yourspeech.
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Floret - watering can greeting.wav");
                        myPlayer.Play();

                        AText.Visible = true;
                        ChoiceA.Visible = true;
                        BText.Visible = true;
                        ChoiceB.Visible = true;

                        TB.Text = TB.Text + "\r\n" + "Waitress: Oh hello! Welcome to the Watering Can. I'm Floret. What can I get you today? We have dirt, diet dirt, and new cherry dirt." + "\r\n";


                        YourspeechA = "Uh nothing for me today thanks, maybe just some water.";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "What else do you have on the menu?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 2102: //Waitress_CleanWater
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Floret - 2 clean water.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // The prices here are text only. Dollars is not checked until cue 2104.
                        TB.Text = TB.Text + "\r\n" + "Waitress: Okay regular water is only 1 dollar. Clean water is 2 dollars.  Because here, we like the money." + "\r\n";


                        YourspeechA = "Actually I was really wondering if you could give me some information.";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;


                        YourspeechB = "If you talk then I'd consider it a personal favor.";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 2103: //Waitress_Information
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Floret - info.wav");
                        myPlayer.Play();

                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Waitress: Oh sure, what kind of info would you like. Would you like love advice, tax consulting, or inside information about illegal things going on here?" + "\r\n";


                        YourspeechA = "Well, inside info would be great.";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        // Reply B repeats the exact wording of reply B from cue 2102. BText
                        // therefore gains a line identical to the one already above it.
                        YourspeechB = "If you talk then I'd consider it a personal favor.";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;
                        CurserAtEnd();

                        break;
                    }

                case 2104: //Waitress_HonestInformation
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Floret - 2 honest info.wav");
                        myPlayer.Play();

                        // Like cue 506, this middle cue switches the reply controls on itself
                        // while quoting a price.
                        AText.Visible = true;
                        ChoiceA.Visible = true;
                        BText.Visible = true;
                        ChoiceB.Visible = true;
                        // WaitressQuest is set when the price is quoted, regardless of the money
                        // check below, just as LucaQuest is in cue 506.
                        WaitressQuest = true;
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Waitress: Okay- first you give me 1 dollar and I give you inside info.2 dollars and I give you honest inside info." + "\r\n";


                        YourspeechA = "I'm not going to pay that.";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        // Dollars is rounded to two decimals and compared with 2. For example,
                        // 1.999 rounds to 2.00 and gets the paying reply, while 1.5 gets the
                        // leaving reply. Reply A is unchanged and no money is taken here.
                        if ((System.Math.Round(Dollars, 2) >= 2))
                        {
                            YourspeechB = "Ok, here's $2.  What can you tell me?";

                            BText.Text = BText.Text + "\r\n" + YourspeechB;
                        }

                        else
                        {
                            YourspeechB = "I guess I need to be going now.";

                            BText.Text = BText.Text + "\r\n" + YourspeechB;
                        }

                        CurserAtEnd();
                        break;
                    }

                case 2105: //Waitress_ComeBack
                    {
                        myPlayer.Stop();
                        // The waitress's exit without the information, using the same closing
                        // sequence as cue 208.
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Floret - come back.wav");
                        myPlayer.Play();

                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Waitress: Okay- you come back. Next time I sell you secret recipes for very unreasonable prices." + "\r\n";
                        CurserAtEnd();
                        friendlyform.Hide();
                        Done.Visible = false;
                        MainMenu_Add();
                        ReturnButton.Visible = true;

                        AText.Visible = false;
                        ChoiceA.Visible = false;
                        BText.Visible = false;
                        ChoiceB.Visible = false;
                        break;
                    }

                case 2151: //Waitress_HonestWaitress
                    {
                        myPlayer.Stop();
                        // Cue 2151 opens the second waitress conversation; its first line is
                        // already the paid-for answer, so there is no echo of Yourspeech.
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Floret - no diffference in dirt.wav");
                        myPlayer.Play();

                        AText.Visible = true;
                        ChoiceA.Visible = true;
                        BText.Visible = true;
                        ChoiceB.Visible = true;
                        TB.Text = TB.Text + "\r\n" + "Waitress: The terrible scandalous secret about this restaurant is, the dirt is really all the same- there is no difference. It’s false advertising. Oh and the mob makes illegal fertilizer in the back." + "\r\n";


                        YourspeechA = "Could you take me inside the back room?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Who goes back there?  I need names.";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 2152: //Waitress_DoorIsLocked
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Floret - door locked.wav");
                        myPlayer.Play();

                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // Cues 2152 and 2153 are plain middle cues; they mention the locked room
                        // and the plateau in text only, with no flags set.
                        TB.Text = TB.Text + "\r\n" + "Waitress: No it’s locked. Only Al Capoche goes back there. Capoche is the only one with a key. It's locked up pretty good." + "\r\n";


                        YourspeechA = "Where can I find Al Capoche?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Can you give me any useful advice?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 2153: //Waitress_VegetablePathIsWorthPursuing
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Floret - we all have cabbage.wav");
                        myPlayer.Play();

                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Waitress: If we look deep down inside of ourselves, we'll find we all have an unhappy stinky cabbage. Also, Al Capoche has a secret lair hidden inside a plateau." + "\r\n";


                        YourspeechA = "Thank you I'll be on my way now.";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "I need to be going now.";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 2154: //Waitress_ComeBack
                    {
                        myPlayer.Stop();
                        // Same clip, line and closing steps as cue 2105; the second waitress
                        // conversation ends through this number instead.
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Floret - come back.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Waitress: Okay- you come back. Next time I sell you secret recipes for very unreasonable prices." + "\r\n";
                        CurserAtEnd();
                        friendlyform.Hide();
                        Done.Visible = false;
                        MainMenu_Add();
                        ReturnButton.Visible = true;

                        AText.Visible = false;
                        ChoiceA.Visible = false;
                        BText.Visible = false;
                        ChoiceB.Visible = false;


                        break;
                    }


                case 3001: //Shopkeeper_Welcome
                    {
                        myPlayer.Stop();
                        // The shop greetings add an extra leading line break and offer no replies.
                        // They leave the reply controls, friendlyform and Done as they are.
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.shopkeeper - welcome.wav");
                        myPlayer.Play();

                        TB.Text = TB.Text + "\r\n" + "\r\n" + "ShopKeeper: Oh a new customer eh?  Welcome friend.  Sorry but we’re fresh out of fish crackers yeap. Out of vegetables too. Really business is terrible in every way. What can I do for ya?" + "\r\n";
                        CurserAtEnd();
                        break;
                    }

                case 3002: //Shopkeeper_Short_Welcome
                    {
                        myPlayer.Stop();
                        // The short greeting differs from cue 3001 only in clip and text; both end
                        // by calling CurserAtEnd.
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.shopkeeper - short welcome.wav");
                        myPlayer.Play();

                        TB.Text = TB.Text + "\r\n" + "\r\n" + "Shopkeeper: What can I do for ya?" + "\r\n";
                        CurserAtEnd();
                        break;
                    }

                case 3003: //Shopkeeper_Speech_Buy
                    {
                        myPlayer.Stop();
                        // Cues 3003 to 3008 only swap and play a clip. They write nothing to TB
                        // and do not call CurserAtEnd, so the transcript is unchanged by them.
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.shopkeeper - buy.wav");
                        myPlayer.Play();
                        break;
                    }

                case 3004: //Shopkeeper_JustBought
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.shopkeeper - just bought.wav");
                        myPlayer.Play();
                        break;
                    }

                case 3005: //Shopkeeper_Speech_Sell
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.shopkeeper - sell.wav");
                        myPlayer.Play();
                        break;
                    }

                case 3006: //Shopkeeper_JustSold
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.shopkeeper - just sold.wav");
                        myPlayer.Play();
                        break;
                    }

                case 3007: //Shopkeeper_ComeBackAgain
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.shopkeeper - come back again.wav");
                        myPlayer.Play();
                        break;
                    }

                case 3008: //Shopkeeper_CannotBuy
                    {
                        myPlayer.Stop();
                        // Same audio-only steps as the other shop sound cues; nothing here checks
                        // Dollars or stock.
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.shopkeeper - can't buy.wav");
                        myPlayer.Play();
                        break;
                    }

                case 3021: //Shopkeeper_TerribleGrowth
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.shopkeeper - most horrible.wav");
                        myPlayer.Play();

                        // Cue 3021 opens the shopkeeper conversation and turns on the reply
                        // controls, which the shop greeting cues leave untouched.
                        AText.Visible = true;
                        ChoiceA.Visible = true;
                        BText.Visible = true;
                        ChoiceB.Visible = true;

                        TB.Text = TB.Text + "\r\n" + "Shopkeeper: Well, things haven’t been going all that well lately, yeap. On account of the vegetable monsters coming to life and attacking nice folks. It is the most horrible thing I have ever seen in my whole life, yeap, yeap." + "\r\n";


                        YourspeechA = "Vegetables coming to life? Could you tell me more?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "What is causing the vegetables to come to life?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;
                        CurserAtEnd();

                        break;
                    }

                case 3022: //Shopkeeper_HorribleForFarmer
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.shopkeeper - terrible for me.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // Cues 3022 to 3025 are plain middle cues that lead up to the offer in cue
                        // 3026.
                        TB.Text = TB.Text + "\r\n" + "Shopkeeper: Folks have been saying that whenever they put their fertilizer on the vegetables, the veggies turned into five foot tall monsters and started attacking ‘em.  Terrible, yeap. Terrible for me." + "\r\n";


                        YourspeechA = "Why is it terrible for you?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "It sounds like it's a lot worse for the farmers than it is for you.";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();

                        break;
                    }

                case 3023: //Shopkeeper_IllegalBusiness
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.shopkeeper - killed my business.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Shopkeeper: Town outlawed the sale of fertilizer. Killed my business and I got 18 kids to feed, yeap. They love their fish crackers.  Problem is, them vegetables still coming to life and attacking folks, yeap." + "\r\n";


                        YourspeechA = "How are they still coming to life if fertilizer has been outlawed?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Why did your fertilizer make the vegetables come to life?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 3024: //Shopkeeper_HonestyPlease
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.shopkeeper - someone else.wav");
                        myPlayer.Play();

                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "Shopkeeper: Well, my fertilizer never gone and hurt nobody, nope.  I only sell the best and I stand by it, yeap. I think someone else is selling bad fertilizer, illegally. I’d pay a pretty penny if anyone could prove it is not my fertilizer." + "\r\n";


                        YourspeechA = "Really?? How much would you pay?";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "Could you tell me more please?";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 3025: //Shopkeeper_500Dollars
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.shopkeeper - 500 dollars.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // The $500 offer is text only; no flag is set here to record that it was
                        // made.
                        TB.Text = TB.Text + "\r\n" + "Shopkeeper: If you could bring proof that the bad fertilizer is not mine, then I would give you 500 dollars, yeap." + "\r\n";


                        YourspeechA = "I accept that offer and I will bring your proof.";

                        AText.Text = AText.Text + "\r\n" + YourspeechA;

                        YourspeechB = "I would do anything for $500!";

                        BText.Text = BText.Text + "\r\n" + YourspeechB;

                        CurserAtEnd();
                        break;
                    }

                case 3026: //Shopkeeper_ThatsADeal
                    {
                        myPlayer.Stop();
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.shopkeeper - that's a deal.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        // Closing cue: no replies are offered, and Yourspeech is echoed before the
                        // shopkeeper's line.
                        TB.Text = TB.Text + "\r\n" + "Shopkeeper: Then that’s a deal.  Better get started, my business is about to fail, yeap.  Also the vegetables will overrun the town and kill us all, yeap, yeap." + "\r\n";
                        CurserAtEnd();
                        friendlyform.Hide();
                        Done.Visible = false;
                        // Shop_Add is called where the other exits call MainMenu_Add. The
                        // remaining steps match, except that ReturnButton is shown before the
                        // reply controls are hidden.
                        Shop_Add();
                        ReturnButton.Visible = true;
                        AText.Visible = false;
                        ChoiceA.Visible = false;
                        BText.Visible = false;
                        ChoiceB.Visible = false;
                        break;
                    }

                case 3051: //Shopkeeper_Ending
                    {
                        myPlayer.Stop();
                        // Final cue: there is no Yourspeech echo and no reply options. The $500
                        // appears only in the text; Dollars is not changed here.
                        myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.shopkeeper - ending.wav");
                        myPlayer.Play();
                        TB.Text = TB.Text + "\r\n" + "Shopkeeper: Well that’s the bad fertilizer alright.  Says here the brand name is “Evil Grow”.  Always check the label, yeap.  Well here’s your $500 as promised.  My 18 kids will be so happy.  What do you say kids?" + "\r\n";
                        CurserAtEnd();
                        // Ending_disappearances runs after the text, and then Begin is made
                        // visible. This case does not hide friendlyform or the reply controls
                        // itself.
                        Ending_disappearances();
                        Begin.Visible = true;
                        break;
                    }

                default:
                    {
                        // Reached for any Voicecue that has no case. myPlayer is not touched, so a
                        // clip already playing keeps going. Yourspeech is still echoed, followed
                        // by a fixed marker line that makes the unmatched cue visible in TB.
                        TB.Text = TB.Text + "\r\n" + "You: " + Yourspeech + "\r\n";

                        TB.Text = TB.Text + "\r\n" + "DEAFULT!!   You should not be here...." + "\r\n";
                        CurserAtEnd();
                        break;
                    }
            }
        }
    }
}
