# One run a job; a link that never comes fails by timeout.
set -e
r=$(timeout 300 dotnet run example/Play.cs -- 3 7)
echo "$r"; [[ $r == *SuperTeaHorseCaravan*TeaHorseCaravanAdvance* ]]
r=$(timeout 300 dotnet run example/Play.cs)
echo "$r"; [[ $r == *"set out the normal way"* ]]
echo "2 passed, 0 failed"
