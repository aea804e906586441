/// <summary>
/// Holds three fixed English text tables as static read-only arrays and contains no logic of its
/// own: a four-column emote table, ten canned chat phrases, and a seven-row two-column command
/// table. Nothing in the class reads, links or validates the tables, and none refers to another.
/// They are built once when the class is first used, and other code indexes into them directly.
/// Each table's row count and row width are fixed by explicit array sizes in the declarations. The
/// readonly modifier fixes only the array references, so any code in the assembly can still
/// overwrite individual strings at runtime.
/// </summary>
internal static class UserDataEnData
{
	/// <summary>
	/// Each row holds four strings: a short key in column 0 and a display label in column 1. Column
	/// 2 is a text that names both $N and $n. Column 3 is a text that usually uses only $N, though
	/// some rows also contain $n (for example "crazy") and one ("shiw") contains neither token. The
	/// tokens are stored as literal text, and nothing here substitutes them. The outer size is
	/// written as 126 and every row as string[4], and C# requires the initializer counts to match
	/// those sizes exactly. Adding, removing or widening a row therefore means editing the matching
	/// number, or the code will not compile. Labels repeat across rows ("Knock" for "pat" and
	/// "qiao", "Agree" for "ok" and "agree", "Sleep" for "sleep" and "zzz"), so a label cannot pick
	/// out one row.
	/// </summary>
	public static readonly string[][] Emotes = new string[126][]
	{
		new string[4] { "smile", "Chuckle", "$N looks at $n and laughs merrily", "$N laughs like a madman" },
		new string[4] { "bow", "Polite", "$N folds their hands and politely says to $n: I am $N, please teach me!", "$N folds their hands and politely says: I am $N, please teach me!" },
		new string[4] { "lean", "Shelter", "$N hugs $n from behind and kisses them deeply. $n falls happily into $N's arms", "$N feels weak all over and looks for someone to lean on" },
		new string[4] { "kiss", "Wed", "$N slowly leans in close to $n and gives $n a passionate kiss.", "$N kisses their own lower lip with their upper lip." },
		new string[4] { "kick", "Kick out", "$N leaps up and kicks $n right in the backside", "$N jumps up and kicks a flying fly." },
		new string[4] { "bye", "Date", "$N says to $n: The mountains stay green and the rivers flow on. We will meet again!", "$N says reluctantly: We have many days ahead. Have a safe journey!" },
		new string[4] { "haha", "Ha Ha", "$N looks at $n and laughs heartily", "$N giggles a few times" },
		new string[4] { "88", "Goodbye!", "$N can't hold back and looks at $n with tears pouring like rain.", "$N chants: We were fated to meet this time; next time we must drink our fill. Then waves a hand and vanishes." },
		new string[4] { "hi", "Greet", "$N bows to $n: Hero, please make your move!", "$N takes a stance: Heroes, please make your move!" },
		new string[4] { "beg", "Beg", "$N clings to $n's leg, wiping their nose and crying: Great hero, please be kind and help me!", "$N looks up, nose running, beating themselves with a teapot and shouting: Please, I beg you, old master!" },
		new string[4] { "wosh", "Handshake", "$N happily grabs $n's hand: Idol, give me a picture, and kiss it too!", "$N raises both hands and makes a few gestures, as if giving a secret signal" },
		new string[4] { "tan", "Slap hard", "$N raps $n hard on the head, and a big swollen lump appears at once.", "$N smacks their own head." },
		new string[4] { "slap", "Slap", "$N gives $n a few thunderous slaps that leave them seeing stars.", "$N slaps themselves hard and sees countless fireflies before their eyes" },
		new string[4] { "sleep", "Sleep", "$N falls asleep in $n's arms.", "$N hugs their own shoulders and falls asleep." },
		new string[4] { "spit", "Hmph", "$N follows $n around saying: Smelly mouth, you stink to death!", "$N snorts, looking thoroughly disgusted!" },
		new string[4] { "jidu", "Jealous", "$N looks straight at $n: What's so great?! Yesterday in my dream I was even more impressive than you!", "$N says heavily: Can't reach the grapes, so they're sour! How true that is!" },
		new string[4] { "sorry", "Sorry", "$N bows politely to $n: I failed to recognise a great person. Please be generous and forgive this humble one!", "$N pouts: I love eating, sleeping and lazing about, so why does everyone keep bothering me?" },
		new string[4] { "cry", "Cry", "$N grows sadder and sadder and finally sobs on $n's shoulder.", "$N grows sadder and sadder and bursts into tears" },
		new string[4] { "wuchi", "Thick-skinned", "$N says to $n: Why is your face thicker than buffalo hide!", "$N proudly announces: I am the most shameless person in the martial world, what can anyone do about it?" },
		new string[4] { "smell", "Sniff", "$N sniffs the fragrance on $n and says: So this is what a fox spirit smells like.", "$N sniffs the air: How fragrant! How fragrant!" },
		new string[4] { "stuff", "Vomit", "$N burps and then throws up all over $n's face.", "$N rubs their belly and burps a few times." },
		new string[4] { "rose", "Rose", "$N is suddenly blindfolded; when they open their eyes, $n stands before them holding a bouquet of roses.", "$N picks a rose and puts it in their hair, suddenly thinking of a little poem..." },
		new string[4] { "puke", "Spit", "$N spits all over $n", "$N says: Go ahead and spit, everyone. You'll get used to it!" },
		new string[4] { "sigh", "Sigh", "$N sighs: Spring is almost over, when will $n come back!!", "$N sighs: Waiting for each other until the flowers wilt..." },
		new string[4] { "fadai", "Dazed", "$N stares at $n's picture, drool running down...", "$N stares blankly at their own shadow, drooling..." },
		new string[4] { "lick", "Lick", "$N gently licks $n's face", "$N licks up the drool running from their mouth." },
		new string[4] { "aiyi", "Fond of", "$N holds $n's hand tightly, gazing lovingly as if deeply in love.", "$N stares into the mirror as if their soul has left them." },
		new string[4] { "pat", "Knock", "$N taps $n lightly on the head", "$N smacks their own head a few times." },
		new string[4] { "18mo", "Touch", "$N stares at $n adoringly: Let me touch it, let me touch $n's hair.", "$N says lovingly: Let me touch it, let me touch your hair." },
		new string[4] { "faint", "Faint", "$N is so angered by $n that their face turns white; after a few words they collapse to the ground.", "$N's lips turn white and they faint." },
		new string[4] { "qiao", "Knock", "$N slams a 50 kg blow onto $n's head. With a BOOM, $n topples over", "$N slams a 50 kg blow onto their own head. With a BOOM, their face is covered in blood." },
		new string[4] { "dadao", "Down with", "$N clenches their right fist and grits their teeth: Down with $n!", "$N clenches their right fist and grits their teeth: Down with <Jianxia World>!" },
		new string[4] { "buxx", "No laughing", "$N says gravely: I always obey women. $n told me not to laugh, so I won't laugh.", "$N: I told you not to laugh, so don't laugh!" },
		new string[4] { "doubt", "Thinking", "$N holds their head in thought: Why can't I figure it out? Why did $n die belly-up?", "$N thinks and thinks until their skull cracks and their brains spill all over the floor." },
		new string[4] { "an", "Heartbroken", "$N comforts $n: Was I wrong? Now you're heartbroken. Why didn't you listen to me?", "$N is heartbroken again, standing by the lake lost in thought......" },
		new string[4] { "esc", "Flee", "$N runs and shouts to $n: $n! Strong wind! Be careful!", "$N's feet are covered in oil; one step and down they go!" },
		new string[4] { "pk", "Murder", "$N says idly: In my life I have killed 231 people, every one of them wicked and faithless. $n! You will be number 232!", "$N sticks out their neck and laughs: This is a great spot for the blade! Try it!" },
		new string[4] { "jiar", "Marry", "$N sadly tells $n: Even if I marry you, my heart belongs to someone else! Please forget me!", "$N points at a pile of money, hands on hips: Whoever marries me gets all of this!" },
		new string[4] { "han", "Slogan", "$N says to $n: 12345, quick, join the party! 678910, share the EXP!", "$N says while fighting monsters: 12345, fighting monsters is exhausting; 678910, not worth dying for!" },
		new string[4] { "jx", "Swordsman", "$N grabs $n's hand: Rarely does one meet someone as loyal as you in the jianghu. Let's sing <Great Hero> together! What do you ", "$N takes out a jade flute and plays <Jianxia Romance>. The gentle melody calms everyone's heart" },
		new string[4] { "point", "Point", "$N points angrily at $n and shouts: It's them! They're the one who hit me!", "$N points at their own nose: I did it! So what? If you don't like it, PK me!" },
		new string[4] { "die", "Go die", "$N hopes to see $n go and end it all.", "$N wants to die, so let them be." },
		new string[4] { "jj", "Big sister", "$N walks up to $n, bows their head and says: Hello, big sister!", "$N thinks: If only I had a big sister. The more they think, the sadder they get, tears falling like rain." },
		new string[4] { "mm", "Little sister", "$N asks $n: How many sisters do you actually have?", "$N says gruffly: Does anyone want to be my little sister?" },
		new string[4] { "wen", "Sneak kiss", "$N waits until $n isn't looking, then rushes over and kisses $n on the cheek...", "$N shouts: Do that once more and I'll chop you to pieces!" },
		new string[4] { "joke", "Tease", "$N is scared out of their wits, sits on the ground and asks $n: A-are you joking?", "$N chuckles: I was only joking!" },
		new string[4] { "laugh", "Laugh", "$N stares at $n strangely, then clutches their belly laughing", "$N suddenly gets it and rolls on the floor laughing until breathless" },
		new string[4] { "gg", "Ca Ca", "$N softly greets $n: $n, how are you?", "$N searches the whole crowd and still can't find anyone worthy of being their big brother" },
		new string[4] { "dd", "Little brother", "$N pats $n on the head: $n! Be my little brother!", "$N suddenly stands up: What's wrong with being your little sibling! But you have to marry me first!" },
		new string[4] { "shuai", "Handsome", "$N looks $n up and down and says shyly: They say all men are handsome, so why is $n so ugly!", "$N says angrily: A real man is judged first by character, second by deeds, third by martial skill. Looks don't matter at all!?" },
		new string[4] { "lv", "Donkey", "$N scolds $n: Why are you as dumb as an ox? $n protests: $N! Don't judge people by their looks!", "$N feels as stupid as a donkey!" },
		new string[4] { "bihua", "Match", "$N tilts their head at $n: $n! I'm not afraid of you! My parents just don't let me start fights. Force me to act and you'll reg", "$N, furious, draws a weapon and glares: If you don't accept it, let's fight!" },
		new string[4] { "nod", "Nod", "$N turns to $n and nods repeatedly.", "$N nods repeatedly." },
		new string[4] { "baohu", "Protect", "$N sees how pitiful $n looks and runs over: $n! Who bullied you? Once I finish my training I'll get revenge for you!", "$N looks pitiful and sobs softly: We are frail and can only protect ourselves!" },
		new string[4] { "match", "Opponent", "$N proudly beats their chest at $n: Kid! You're good! Come up and duel me!", "$N feels no one in the martial world is a worthy opponent anymore!" },
		new string[4] { "bug", "Stink bug", "$N catches a stink bug from somewhere and hands it to $n in a panic: Look! What a big bug!", "$N holds up a bug and shouts: Reporting to GM, I found a BUG!" },
		new string[4] { "miss", "Meet", "$N lights up the moment they see $n and rushes into their arms: Why are you so late! I missed you to death! Then blushes.", "$N grows sadder and sadder, tears streaming! Where are you now? I miss you so much!" },
		new string[4] { "lun", "Comment", "$N says to $n: Your reputation is well deserved! I admire you! Then turns away muttering: The jianghu really has run out of tal", "$N says proudly: In the martial world, Alliance Leader Jinshan is first in martial arts. As for character, if I'm second, no on" },
		new string[4] { "daxia", "Hero", "$N says solemnly to $n: You have 10 times more money than me. Keep repairing your gear and take plenty of medicine and you'll s", "$N mutters: Hmm!! So anyone who rides a horse with a spear and carries Golden Wound medicine and Focus pills is a great hero?" },
		new string[4] { "duish", "No match", "$N draws a sword, lightly brushes it past $n's face, turns and says: You are no match for me!", "$N looks up to the sky and laughs: Is there really no one in this world who can match me?" },
		new string[4] { "lover", "Lover", "$N gently removes $n's veil, $n smiles just as the sunlight shines in. How beautiful!", "$N sighs: I ask the world, what is love, that it causes such pain....." },
		new string[4] { "zhich", " support", "$N suddenly stabs $n in the heart and shouts: Stop shouting!", "$N folds their hands and smiles: Thank you! Thank you all for your support!" },
		new string[4] { "wink", "Look", "$N gazes at $n so tenderly that $n's heart nearly bursts!", "$N blinks, eyes sparkling as if wanting to say something!" },
		new string[4] { "hua", "Hoa", "$N says angrily to $n: Shameless thing, get away from me!", "$N laughs while eating: Flowers! Flowers! I want flowers" },
		new string[4] { "wangy", "Good game", "$N says angrily to $n: This is the best online game! I love playing it! Who can stop me?", "$N laughs smugly: The version I play is full of BUGs, leveling is too easy!" },
		new string[4] { "baoch", "Revenge", "$N says angrily to $n: A gentleman can wait 10 years for revenge. I swear I won't rest until this is avenged!", "$N shouts: You lot wait right there, I'm going for reinforcements!" },
		new string[4] { "pen", "coughs up blood", "$N coughs up blood and falls into $n's arms", "$N, mouth full of blood, collapses to the ground." },
		new string[4] { "poor", "Pitiful", "$N hugs $n's body and cries: Oh $n! My dear comrade! How could you die so horribly!", "$N thinks of their pitiful life and countless hardships and can't help crying: Why is my life so hard......" },
		new string[4] { "happy", "Happy", "$N returns $n's bow: Good fortune, good fortune!", "$N cups their hands and bows: Congratulations and good fortune!!" },
		new string[4] { "gongx", "Congratulations", "$N says to $n: Congratulations! Congratulations!", "$N cups their hands and smiles: Congratulations to us all!" },
		new string[4] { "idle", "Dazed", "$N walks up to $n, knocks them on the head with a mace and laughs: That's for being silly!", "$N bangs their head against the wall, eyes rolling, senseless." },
		new string[4] { "peace", "Ceasefire", "$N says to $n: Why are you so fierce? I hate fighting with people the most.", "$N sighs: Does killing me like this look good? People will say you're playing children's games." },
		new string[4] { "jump", "Jump", "$N happily jumps into $n's arms", "$N jumps for joy." },
		new string[4] { "weiqu", "Wronged", "$N cries out looking wronged: $N! Don't slander a good person!", "$N cries out looking wronged: It wasn't me!" },
		new string[4] { "chuqi", "Angry", "$N gently pats $n's head: Don't cry! Who bullied my little sister? Tell big brother and I'll get revenge!", "$N roars: Who here is so arrogant as to bully my little sister!" },
		new string[4] { "zany", "Khen", "$N points at $n in praise: $n truly is the best fighter in the martial world!", "$N points at the crowd: Masters! All masters!" },
		new string[4] { "fangq", "Skip", "$N says painfully to $n: I'll rescue that rotten guy so you can marry him! I won't fight him for you anymore!", "$N mutters sadly: If she wants to marry that rotten thief, so be it. A forced melon is never sweet." },
		new string[4] { "xiaox", "Careful", "$N advises $n: Watch your step and don't choke on your rice! Stop being so arrogant, or one day you'll die at someone's hands!", "$N sighs and mutters: The world is going downhill, people's hearts aren't what they used to be!" },
		new string[4] { "cut", "Chop", "$N swings a blade and in a few moves slices $n into small pieces to dry in the sun.", "$N chops off their own head with one stroke and holds it in their hand." },
		new string[4] { "hug", "Treasure", "$N gently hugs $n.", "$N embraces their dream lover, but wakes up empty-handed!" },
		new string[4] { "hengx", "Run rampant", "$N says to $n: I thought only crabs walk sideways, but you're just like one!", "$N proudly points at their nose: I've roamed the martial world for over 10 years. Who dares block my path?" },
		new string[4] { "taoy", "Annoying", "$N points at $n's nose, laughing and scolding: You're awful! You're so bad!", "$N waves angrily: You're so bad! You're hopeless!" },
		new string[4] { "ca", "Rub", "$N gently strokes $n's face and whispers: I really like you!", "$N used too much powder and ruined their own face." },
		new string[4] { "drink", "Drink", "$N warmly takes $n's hand, pulls them aside and smiles: Let's go over there and drink a bowl of wine!", "$N hides to one side in silence, drinking big bowls of wine alone." },
		new string[4] { "crazy", "Go berserk", "$N shakes their head and sighs: It's over! $n has gone mad...", "$N looks dazed and mumbles: Who is $n? I think I've heard of them. Who am I? What's my name?" },
		new string[4] { "thank", "Thanks", "$N expresses deep gratitude to $n", "$N thanks everyone present." },
		new string[4] { "thx", "Thank you", "$N says happily: Thank you $n! I'll never forget your kindness!", "$N says to themselves: They were so kind, how should I thank them? At the thought, $N's face turns red." },
		new string[4] { "ok", "Agree", "$N pats $n on the back a few times and asks warmly: How are you??", "$N lowers their head in thought for a while and says: All right! Let's do it that way!" },
		new string[4] { "zzz", "Sleep", "$N sleeps next to $n, snoring like thunder", "$N laughs loudly in their sleep, drool soaking the pillow." },
		new string[4] { "ysis", "Want a little s", "$N walks up to $n, greets them and says: $n is so beautiful!", "$N comes over and greets: Hello all you beauties, stay healthy!" },
		new string[4] { "marry", "Marriage", "$N holds $n's hand: Who knew I would spend my life with a big monkey. Then covers their mouth and giggles.", "$N laughs: This wretched wife of mine, are you trying to murder your husband?" },
		new string[4] { "dajie", "Rob", "$N slashes once and cuts $n's money pouch in two!", "$N holds a blade to their own throat and shouts: Are you giving me money or not? If not, I'll kill myself!" },
		new string[4] { "agree", "Agree", "$N says to $n: $n is right! We really are kindred spirits!", "$N shakes their head at everyone: Don't you think I'm right?" },
		new string[4] { "jingy", "Admire", "$N grips $n's hand: I have long admired you.", "$N bows respectfully to everyone: I have long admired you all." },
		new string[4] { "mapi", "Flatter", "$N says to $n: What are you scheming inside and out? That person, that person... no one in the world compares!", "$N gasps in surprise: You planned this long ago, better than I did. That person, that person... no one in the world compares!" },
		new string[4] { "visit", "Debut", "$N says to $n: Hero! I'm new here, please teach me what I don't know!", "$N says loudly: Greetings, greetings everyone! I'm new here and know nothing, please help me out a lot!" },
		new string[4] { "meinv", "Beauty", "$N sighs to $n: Is it really that lovely? Or am I mistaken!", "$N smiles softly: Bashfully I ask my love, is the flower or my face more beautiful?" },
		new string[4] { "blush", "Blush", "$N glances at $n and blushes immediately.", "$N's face turns red after a few pokes." },
		new string[4] { "hero", "Hero", "$N says to $n: What's to fear? Losing your head just leaves a bigger scar! If you've got guts, go fight them!", "$N says hoarsely: Ha! Ha! Losing my head just means my head hits the ground. In 18 years I'll be a hero again!" },
		new string[4] { "wanfu", "Good fortune", "$N wishes $n eternal long life.", "$N wishes everyone eternal long life." },
		new string[4] { "hmm", "Grimace", "$N furrows their brows as if wanting to tell $n something", "$N says loudly: If you have something to say, just say it! Don't act like a little girl!" },
		new string[4] { "gone", "Leave", "$N says to $n: If you want to go, then go, who cares..... lips trembling as two streams of tears pour down", "$N thinks: Hmph! If you leave, I'll die just to show you." },
		new string[4] { "inn", "Wronged", "$N's eyes sparkle as they gaze at $n adoringly.", "$N feels like the most wronged person in the world." },
		new string[4] { "bf", "Boyfriend", "$N quietly asks $n: Do you have a boyfriend yet? Should I introduce you to someone?", "$N daydreams: I wonder if anyone could introduce me to a boyfriend?" },
		new string[4] { "jush", "Raise hand", "$N raises their hand high and says excitedly to $n: Great idea! Great idea!", "$N shouts: I..., I... and slowly raises their right hand, as if afraid someone will see." },
		new string[4] { "gf", "Girlfriend", "$N quietly walks up to $n and asks seriously: Do you have a girlfriend? Should I introduce you to someone?", "$N thinks: Everyone has a partner, so why don't I have a girlfriend yet?" },
		new string[4] { "dagun", "Somersault", "$N happily hugs $n and they both tumble to the ground.", "$N is so happy they fall over on the ground." },
		new string[4] { "swear", "Oath", "$N slaps their hand heartily: A gentleman's word, whatever whatever, four horses can't catch it!", "$N says heartily: A gentleman's word, whatever whatever, four horses can't catch it!" },
		new string[4] { "chou", "Gloomy", "$N looks at $n in surprise: What do we do now?", "$N mutters in surprise: What do we do now?" },
		new string[4] { "gao", "Cao", "$N gives $n a thumbs up: Brilliant! Truly brilliant! You really are a master!", "$N gives a thumbs up: Brilliant! Truly brilliant!" },
		new string[4] { "dunno", "Silent", "$N shakes their head at $n: Even if you beat me to death, I won't tell.", "$N swings their head like a swing: Even if you beat me to death, I won't tell." },
		new string[4] { "gaosh", "Expert", "$N carefully asks $n: You mean the measuring device inside?", "$N points at their own nose: I am the greatest master in the martial world!" },
		new string[4] { "polan", "Po Lan", "$N looks $n over and asks: What level are you? Why are you dressed in such rags?", "$N cries: My equipment is in tatters, how will I get through these days!" },
		new string[4] { "poke", "Stab", "$N tickles $n, but $n is like a log and doesn't react at all.", "$N tickles everyone from start to finish but finds no one paying them any attention." },
		new string[4] { "kaolv", "Thinking", "$N starts wondering whether to kill $n.", "$N starts thinking very seriously about this." },
		new string[4] { "duobu", "Go", "$N watches $n walk back and forth, shakes their head, sighs, and shakes their head again.", "$N paces back and forth, hands behind their back, as if pondering something enormous." },
		new string[4] { "kill", "Kill", "$N runs up to $n and says: This day next year will be your memorial day!", "$N looks coldly at everyone and declares: Every one of you must die." },
		new string[4] { "aisi", "Madly in love", "$N looks at $n and sobs: If you die, I don't want to live either!", "Scholars die from studying, warriors die in battle; a frail girl like me can only repay your kindness with death! With that, $N" },
		new string[4] { "love", "Love", "La..la..la $N shyly looks at $n and sings: I've loved you so long but never dared to say", "$N sees their reflection in the water, suddenly falls in love with themselves and blushes." },
		new string[4] { "wuwu", "Hu hu", "$N feels wronged by $n and bursts into tears: $n is so mean! I'm not playing with you anymore!", "$N sobs sadly: boo...hoo...hoo...hoo!" },
		new string[4] { "paima", "Flatter", "$N looks straight at $n and praises: $n's martial skill is not only strong, $n's farting is excellent too!", "$N struts about, nose in the air, waiting for others to come and flatter them." },
		new string[4] { "sing", "Sing", "$N walks up to $n and sings out happily.", "$N sings out happily." },
		new string[4] { "shiw", "Disappointed", "$N looks at $n in great disappointment: Oh $n! You're beyond saving!", "So disappointed in myself!" },
		new string[4] { "reny", "Goblin", "$N points straight at $n and shouts: Neither human nor ghost!", "$N says smugly: I like doing it, what can anyone do to me?" },
		new string[4] { "zhen", "Honest", "$N runs over and gently asks $n: Was what you said just now true?", "$N says very seriously: Yes, exactly right!" },
		new string[4] { "xiezi", "Pair of shoes", "$N picks up $n's shoe, takes a long sniff and says: How fragrant! How fragrant!", "$N sits on the ground shyly holding their dress, face flushed red." }
	};

	/// <summary>
	/// Ten standalone chat lines, and the explicit size 10 must equal the number of entries.
	/// Trailing short tokens such as ":K", ":$" or "^o^" are part of each stored string, and
	/// nothing in this class splits or interprets them. A phrase has no key of its own, so its
	/// position in the array is its only identifier. Inserting or reordering entries changes which
	/// text any existing index returns.
	/// </summary>
	public static readonly string[] Phrases = new string[10] { "Follow me! :K", "Everyone, let's go! Strength in numbers! :F", "Danger! Run! :$", "Heal me, quick! :M", "Anyone want to team up? I'm so lonely! ^o^", "Fresh goods, still hot! :E", "Where from? What level? :o", "Heroes! Please spare a few coins! :)", "I'm new here! Please help and teach me :I", "Where are you? :S" };

	/// <summary>
	/// Seven rows of exactly two strings each, with the sizes 7 and 2 enforced by the compiler
	/// against the initializer. Column 0 is an opaque token, kept exactly as written and never
	/// parsed here. Column 1 is a readable label. The label "Team" appears in two rows (indexes 1
	/// and 6) with different tokens, so a label alone does not identify a single row. Code that
	/// maps from a label back to a token has to choose between the duplicates itself.
	/// </summary>
	public static readonly string[][] Commands = new string[7][]
	{
		new string[2] { "4769f37020aeec", "Help" },
		new string[2] { "54e6", "Team" },
		new string[2] { "476961206e68cb70", "Join" },
		new string[2] { "54a86e67", "Add" },
		new string[2] { "4769616f2064de6368", "Trade" },
		new string[2] { "4dea69", "Invite" },
		new string[2] { "54e620aee969", "Team" }
	};
}
