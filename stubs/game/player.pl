<!-- Stand-in for the game site's player page (served from stubs/ by python3 -m http.server; see README.md).
     A sample halfback written from what the Builder's ParsePlayerScreen reads. -->
<html><head><title>Player Page</title></head><body>
<div class="big_head subhead_head">Sam Sample</div>
<div class="position_halfback">HB</div>
<table id="player_stats">
<tr><td class="stat_head_tall">Strength:</td><td class="stat_value_tall">40.25</td></tr>
<tr><td class="stat_head_tall">Blocking:</td><td class="stat_value_tall">9</td></tr>
<tr><td class="stat_head_tall">Speed:</td><td class="stat_value_tall_boosted">48.5 (+3)</td></tr>
<tr><td class="stat_head_tall">Tackling:</td><td class="stat_value_tall">8.5</td></tr>
<tr><td class="stat_head_tall">Agility:</td><td class="stat_value_tall">44</td></tr>
<tr><td class="stat_head_tall">Carrying:</td><td class="stat_value_tall">38.75</td></tr>
<tr><td class="stat_head_tall">Jumping:</td><td class="stat_value_tall">20</td></tr>
<tr><td class="stat_head_tall">Catching:</td><td class="stat_value_tall">18</td></tr>
<tr><td class="stat_head_tall">Stamina:</td><td class="stat_value_tall">30</td></tr>
<tr><td class="stat_head_tall">Throwing:</td><td class="stat_value_tall">10</td></tr>
<tr><td class="stat_head_tall">Vision:</td><td class="stat_value_tall">25.5</td></tr>
<tr><td class="stat_head_tall">Kicking:</td><td class="stat_value_tall">8</td></tr>
<tr><td class="stat_head_tall">Confidence:</td><td class="stat_value_tall">22</td></tr>
<tr><td class="stat_head_tall">Punting:</td><td class="stat_value_tall">8</td></tr>
</table>
<table id="training">
<tr><td>Strength Training Progress: 35%</td></tr>
<tr><td>Blocking Training Progress: 0%</td></tr>
<tr><td>Speed Training Progress: 60%</td></tr>
<tr><td>Tackling Training Progress: 0%</td></tr>
<tr><td>Agility Training Progress: 12%</td></tr>
<tr><td>Carrying Training Progress: 80%</td></tr>
<tr><td>Jumping Training Progress: 5%</td></tr>
<tr><td>Catching Training Progress: 40%</td></tr>
<tr><td>Stamina Training Progress: 22%</td></tr>
<tr><td>Throwing Training Progress: 0%</td></tr>
<tr><td>Vision Training Progress: 90%</td></tr>
<tr><td>Kicking Training Progress: 0%</td></tr>
<tr><td>Confidence Training Progress: 7%</td></tr>
<tr><td>Punting Training Progress: 0%</td></tr>
</table>
<table id="player_points"><tr><th>Level</th><th>Skill Points</th><th>Training Points</th><th>Bonus Tokens</th></tr>
<tr class="player_points_value"><td>12</td><td>7</td><td>4</td><td>3</td></tr></table>
<div>Next Level: 345/1000</div>
<div><a href="/game/vet_skills.pl?player_id=1">4/12</a> Veteran Points</div>
<div id="player_skill_trees">
<div class="subhead">Power Runner</div>
<div class="skill_button"><div class="skill_level" id="skill_level_1">3</div></div>
<div class="skill_button"><div class="skill_level" id="skill_level_2">2</div></div>
<div class="skill_button"><div class="skill_level" id="skill_level_3">1</div></div>
<div class="skill_button"><div class="skill_level" id="skill_level_4">0</div></div>
<div class="skill_button"><div class="skill_level" id="skill_level_5">0</div></div>
<div class="subhead">Elusive Back</div>
<div class="skill_button"><div class="skill_level" id="skill_level_6">1</div></div>
<div class="skill_button"><div class="skill_level" id="skill_level_7">0</div></div>
<div class="skill_button"><div class="skill_level" id="skill_level_8">4</div></div>
<div class="skill_button"><div class="skill_level" id="skill_level_9">0</div></div>
<div class="skill_button"><div class="skill_level" id="skill_level_10">2</div></div>
</div>
</body></html>
