Program.exe: src/*.cs stubs/*.cs
	mcs -pkg:dotnet -out:$@ $^

test: Program.exe
	head -c 57600 /dev/urandom >picture
	xxd -p -c3 picture >'C:\Users\someuser\Desktop\Symelin\ArTag\ee.txt'
	xvfb-run -a sh -c 'mono Program.exe & timeout 900 sh -c "until import -window root -crop 160x120+23+23 -depth 8 rgb:- | cmp -s - picture; do sleep 5; done"; r=$$?; kill $$!; exit $$r'
